/*
 * Holds what a dialog returned: the OK flag set by its buttons, the values ShowBox appended (start
 * first, then end in two-value mode), and a null flag for each position.
 */
using System;
using System.Collections.Generic;

namespace Galaxy.Client.Environment.InputBox
{
    public class InputBoxResult<T>
    {
        private List<T> _ValueList;
        private List<bool> _IsNullValueList;
        private bool _bIsOK;

        public InputBoxResult()
        {
            _ValueList = new List<T>();
            // Exactly two flag slots, index 0 for start and 1 for end, both false until ShowBox
            // sets them; any other index throws in SetIsNullValue and IsNullValue.
            _IsNullValueList = new List<bool>(2);
            _IsNullValueList.Add(false);
            _IsNullValueList.Add(false);

        }

        public void SetValue(T Value)
        {
            _ValueList.Add(Value);
        }

        public T GetValue(int Index)
        {
            return _ValueList[Index];
        }

        internal void SetIsNullValue(int index, bool IsNull)
        {
            _IsNullValueList[index] = IsNull;
        }

        public bool IsNullValue(int index)
        {
            return _IsNullValueList[index];
        }

        public List<T> Values
        {
            get
            {
                return _ValueList;
            }
        }

        public bool OK
        {
            get
            {
                return _bIsOK;
            }
            set { _bIsOK = value; }
        }




    }
}
