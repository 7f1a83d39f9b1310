/*
 * Wraps any value that describes a column data type and defines equality on it. Two instances are
 * equal when the wrapped values have the same runtime type name and the same ToString text.
 */
using System;
using Brilator.KMS.Common;

namespace Brilator.KMS.Common.Report
{
    [Serializable]
    public class DBDataType
    {
        private Object _dataType;

        public Object DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
            }
        }

        public DBDataType(Object dataType)
        {
            _dataType = dataType;
        }

        public override bool Equals(object obj)
        {
            DBDataType temp = obj as DBDataType;
            if (temp == null)
            {
                return false;
            }
            // Compares Type.Name, not the full type name, so same-named types from different
            // namespaces count as equal when their text also matches.
            if (_dataType.GetType().Name == temp.DataType.GetType().Name && _dataType.ToString() == temp.DataType.ToString())
            {
                return true;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Equal types have the same ToString text, so they hash alike.
            return Convert.ToString(_dataType).GetHashCode();
        }
    }
}
