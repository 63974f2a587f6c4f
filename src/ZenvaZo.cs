/*
 * Declares a callback type receiving a column index and boolean state.
 */
namespace ZenvaZo
{
	public delegate void CheckBoxClickedHandler(int columnIndex, bool state);
}
