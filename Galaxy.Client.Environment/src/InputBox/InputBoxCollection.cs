/*
 * Static entry points that open a modal input dialog and return its result. Each short overload
 * fills in defaults and forwards to the full overload of its kind. That overload builds an
 * InputBoxRequest titled after the active main form, adds the caller's default value, constructs
 * the matching form, and returns what that form's ShowBox produced once the dialog closed. The
 * using block disposes the form after ShowBox returns, so the returned result object is the only
 * thing that outlives the dialog. Date and numeric requests are always single-value here, since
 * IsMulti is set false for them.
 */
using System;

namespace Galaxy.Client.Environment.InputBox
{
    public class InputBoxCollection
    {
        /// <summary>
        /// A three-argument call such as (text, true, true) binds here rather than to the IsMulti
        /// overload, because this one needs no default argument; the second argument is then
        /// IsPassword, not IsMulti.
        /// </summary>
        public static InputBoxResult<string> ShowStringBox(string strDescription,bool IsPassword = false,bool AllowNull = true)
        { 
            return ShowStringBox(strDescription, false, "" , IsPassword, AllowNull);
        }

        // ShowStringBox(text, flag): with both optional-parameter overloads applicable, the call needs this one to bind.
        public static InputBoxResult<string> ShowStringBox(string strDescription, bool IsPassword)
        {
            return ShowStringBox(strDescription, false, "", IsPassword, true);
        }

        /// <summary>
        /// Reached only with four arguments or a named IsMulti argument; a three-argument call
        /// binds to the first overload instead.
        /// </summary>
        public static InputBoxResult<string> ShowStringBox(string strDescription, bool IsMulti ,bool IsPassword = false, bool AllowNull = true)
        {
            return ShowStringBox(strDescription, IsMulti, "", IsPassword, AllowNull);
        }

        public static InputBoxResult<string> ShowStringBox(string strDescription, bool IsMulti, string strDefaultValue,bool IsPassword = false, bool AllowNull = true)
        {
            InputBoxRequest<string> Request = new InputBoxRequest<string>(); 

            Request.Title = FormManagement.ActiveMainForm.Text;
            Request.IsMulti = IsMulti;
            Request.Description = strDescription;
            Request.AllowNull = AllowNull;
            Request.IsPassword = IsPassword;

            // An empty string counts as no default, so an empty preset cannot be told apart from
            // none; the text box starts empty in both cases.
            if(strDefaultValue!=""){
                Request.SetValue(strDefaultValue);
            }

            using (frmStringBox fsb = new frmStringBox(Request))
            {
                return fsb.ShowBox();
            } 
            
        }

        public static InputBoxResult<decimal> ShowDecimalBox(string strDescription, bool AllowNull = true)
        {
            return ShowDecimalBox(strDescription, decimal.Zero, 0, AllowNull);
        }

        public static InputBoxResult<decimal> ShowDecimalBox(string strDescription, int DecimalPlaces, bool AllowNull = true)
        {
            return ShowDecimalBox(strDescription, decimal.Zero, DecimalPlaces, AllowNull);
        }

        public static InputBoxResult<decimal> ShowDecimalBox(string strDescription,decimal dDefaultValue, int DecimalPlaces, bool AllowNull = true)
        {
            InputBoxRequest<decimal> Request = new InputBoxRequest<decimal>();

            Request.Title = FormManagement.ActiveMainForm.Text;
            Request.IsMulti = false;
            Request.Description = strDescription;
            Request.AllowNull = AllowNull; 

            // Zero marks no default, so a default of 0 is never stored; the editor then starts
            // empty when AllowNull is true and at 0 otherwise, as frmNumericBox sets it up.
            if (dDefaultValue != decimal.Zero)
            {
                Request.SetValue(dDefaultValue);
            }

            using (frmNumericBox fsb = new frmNumericBox(Request, DecimalPlaces))
            {
                return fsb.ShowBox();
            }
        }

        public static InputBoxResult<decimal> ShowIntBox(string strDescription , bool AllowNull = true)
        {
            return ShowIntBox(strDescription, 0, AllowNull);
        } 

        /// <summary>
        /// Returns a decimal result; whole-number entry comes from passing 0 decimal places to
        /// frmNumericBox, which gives the mask {double:9.0}.
        /// </summary>
        public static InputBoxResult<decimal> ShowIntBox(string strDescription, int iDefaultValue, bool AllowNull = true)
        {
            InputBoxRequest<decimal> Request = new InputBoxRequest<decimal>();

            Request.Title = FormManagement.ActiveMainForm.Text;
            Request.IsMulti = false;
            Request.Description = strDescription;
            Request.AllowNull = AllowNull;

            if(iDefaultValue!=0){
                Request.SetValue(iDefaultValue);
            }
            
            using (frmNumericBox fsb = new frmNumericBox(Request,0))
            { 
                return fsb.ShowBox();
            }
        }

        public static InputBoxResult<DateTime> ShowDateTimeBox(string strDescription, bool AllowNull = false)
        {
            return ShowDateTimeBox(strDescription, DateTimeBoxType.Date, DateTime.MinValue, AllowNull);
        }

        public static InputBoxResult<DateTime> ShowDateTimeBox(string strDescription, DateTimeBoxType dType, bool AllowNull = false)
        {
            return ShowDateTimeBox(strDescription, dType, DateTime.MinValue, AllowNull);
        }

        /// <summary>
        /// DateTime.MinValue marks no default, so it cannot be preset; dType chooses the editor
        /// mask, and the shorter overloads pass Date.
        /// </summary>
        public static InputBoxResult<DateTime> ShowDateTimeBox(string strDescription, DateTimeBoxType dType, DateTime dDefaultValue, bool AllowNull = false)
        {
            InputBoxRequest<DateTime> Request = new InputBoxRequest<DateTime>();

            Request.Title = FormManagement.ActiveMainForm.Text;
            Request.IsMulti = false;
            Request.Description = strDescription;
            Request.AllowNull = AllowNull;

            if (dDefaultValue != DateTime.MinValue)
            {
                Request.SetValue(dDefaultValue);
            }
            using (frmDateTimeBox fsb = new frmDateTimeBox(Request, dType))
            {
                return fsb.ShowBox();
                
            } 
        }

    }
}
