// Stands in for AxWMPLib, the Windows Forms wrapper of the Windows Media Player ActiveX control, which
// cannot be had here. A control that shows nothing: it keeps the URL, display mode and settings the form
// gives it, plays through the WMPLib stand-in, and raises MouseMoveEvent when the pointer moves over it.
namespace AxWMPLib
{
    using System.Windows.Forms;

    /// <summary>
    /// The form's handler reads nothing from the event, so it carries nothing.
    /// </summary>
    public class _WMPOCXEvents_MouseMoveEvent
    {
    }

    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);

    public class AxWindowsMediaPlayer : Control
    {
        #region Private Declarations
        private readonly WMPLib.WindowsMediaPlayerClass _player = new WMPLib.WindowsMediaPlayerClass();
        private string _uiMode = "full";
        #endregion

        public event _WMPOCXEvents_MouseMoveEventHandler MouseMoveEvent;

        #region properties
        public string URL
        {
            get { return _player.URL; }
            set { _player.URL = value; }
        }

        public string uiMode
        {
            get { return _uiMode; }
            set { _uiMode = value; }
        }

        public WMPLib.IWMPSettings settings
        {
            get { return _player.settings; }
        }

        public WMPLib.IWMPControls Ctlcontrols
        {
            get { return _player.controls; }
        }
        #endregion

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (MouseMoveEvent != null)
                MouseMoveEvent(this, new _WMPOCXEvents_MouseMoveEvent());
        }
    }
}
