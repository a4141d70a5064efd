using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galaxy.Client.Environment;
using Galaxy.Tests.ClientEnvironment;
using Xunit;

namespace Galaxy.Tests.ClientUserManagement
{
    /// <summary>
    /// The administration add-in as it runs: the client's local-server environment of the Galaxy.Client.Environment collection,
    /// logged in as the seeded administrator.
    /// </summary>
    public sealed class AdministrationEnvironment : IDisposable
    {
        public AdministrationEnvironment()
        {
            LoginAs("admin", "admin");
        }

        public static void LoginAs(string strLoginName, string strPassword)
        {
            string strError;
            UserManagement.Logout(false);
            Assert.True(UserManagement.Login(strLoginName, strPassword, out strError), strError);
            // A user's permissions are cached for the process; the next check reads the new user's.
            EnvironmentManagement.RuntimeValue.SetValue("UserPermissions", new System.Data.DataTable());
        }

        public void Dispose()
        {
            UserManagement.Logout(false);
        }

        /// <summary>
        /// Runs the action while a timer answers every message box it opens (the request windows close themselves).
        /// </summary>
        public static void Answering(DialogResult answer, Action action)
        {
            LocalEnvironment.Answering(form => form.DialogResult = answer, action);
        }

        /// <summary>Runs the action while a timer hands every message box or dialog it opens to the answer.</summary>
        public static void Answering(Action<Form> answer, Action action)
        {
            LocalEnvironment.Answering(answer, action);
        }

        /// <summary>A designer field of a form (private, declared on the form or a base form).</summary>
        public static T Field<T>(object form, string strName)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, strName);
        }

        /// <summary>Calls a form's own (private or internal) method, as its buttons do.</summary>
        public static object Call(object form, string strName, params object[] args)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (method != null) return method.Invoke(form, args);
            }
            throw new MissingMethodException(form.GetType().Name, strName);
        }

        /// <summary>Clicks a dialog's Save button, answering its message boxes; returns the dialog's result.</summary>
        public static DialogResult Save(Form form)
        {
            Answering(DialogResult.OK, () => Call(form, "btnSave_Click", null, EventArgs.Empty));
            return form.DialogResult;
        }
    }
}
