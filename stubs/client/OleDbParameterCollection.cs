// Stand-in for the Jet/ACE OLE DB provider's parameters (see OleDbConnection.cs): values bound
// in order to the statement's ? marks.
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbParameterCollection
    {
        private readonly List<object> _values = new List<object>();

        internal List<object> Values
        {
            get { return _values; }
        }

        public void AddWithValue(string parameterName, object value)
        {
            _values.Add(value);
        }
    }
}
