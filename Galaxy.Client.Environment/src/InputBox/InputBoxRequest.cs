/*
 * Carries the settings a dialog is built from: title, description, null policy, single or
 * start/end mode, password masking, an optional length limit, and default values kept in the order
 * they were added.
 */
using System;
using System.Collections.Generic;
namespace Galaxy.Client.Environment.InputBox
{
    public class InputBoxRequest<T>
    {
        string _strTitle = "";
        string _strDescription = "";
        bool _bAllowNull;
        bool _bIsMulti;
        /// <summary>
        /// Defaults in the order SetValue added them; the forms read index 0 as the start value and
        /// index 1 as the end value, and ignore any beyond.
        /// </summary>
        List<T> _DefaultValueList;
        /// <summary>
        /// Read only by frmStringBox, which checks length only when this is above 0; no
        /// ShowStringBox overload sets it, so it stays 0 on that path.
        /// </summary>
        int _iMaxLength;
        bool _isPassword;

        public InputBoxRequest()
        {
            _DefaultValueList = new List<T>(); 
        }

        public bool AllowNull
        {
            get { return _bAllowNull; }
            set { _bAllowNull = value; }
        }

        public bool IsMulti
        {
            get { return _bIsMulti; }
            set { _bIsMulti = value; }
        }

        public string Title
        {
            get
            {
                return _strTitle;
            }
            set
            {
                _strTitle = value;
            }
        }

        public string Description
        {
            get
            {
                return _strDescription;
            }
            set
            {
                _strDescription = value;
            }
        }

        public bool IsPassword
        {
            get
            {
                return _isPassword;
            }
            set
            {
                _isPassword = value;
            }
        }

        public List<T> DefaultValues
        {
            get
            {
                return _DefaultValueList;
            }
        }

        public void SetValue(T Value)
        {
            _DefaultValueList.Add(Value);
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException when Index is not below the number of stored
        /// defaults.
        /// </summary>
        public T GetValue(int Index)
        {
            return _DefaultValueList[Index];
        }

        public int MaxLength
        {
            get
            {
                return _iMaxLength;
            }
            set { _iMaxLength = value; }
        }
    }
}
