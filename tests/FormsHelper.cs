using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using MoneyGoesAway.Common;
using MoneyGoesAway.DAL_BLL;

namespace MoneyGoesAway.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, on fresh data files, and drives its forms' handlers and dialogs.
    /// </summary>
    public abstract class ProgramTestsBase
    {
        protected readonly frmMenu Menu;
        protected readonly List<string> Messages = new List<string>();

        protected ProgramTestsBase()
        {
            GlobalVars.Settings = new CMoneyGoesAwaySettings();
            GlobalVars.Settings.SetDefaultSettings();
            GlobalVars.Settings.Currency = "EUR";
            GlobalVars.Settings.CheckNewVersion = false;
            LogicManager.SaveSettings();
            File.Delete(GlobalVars.TransactionsFilePath);
            File.Delete(GlobalVars.ClassificationsFilePath);
            File.Delete(GlobalVars.AppPath + "filters.xml");
            Menu = new frmMenu();
        }

        /// <summary>
        /// Adds the classifications 1 Food and 2 Cash of expenses, 3 Salary and 4 Bank of revenues.
        /// </summary>
        protected static void AddClassifications()
        {
            CDP_Classification objData = new CDP_Classification(GlobalVars.ClassificationsFilePath);
            objData.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Category, "Food"));
            objData.Insert(new ClassificationItem(0, ETransactionType.Expense, ClassificationType.Payment, "Cash"));
            objData.Insert(new ClassificationItem(0, ETransactionType.Revenue, ClassificationType.Category, "Salary"));
            objData.Insert(new ClassificationItem(0, ETransactionType.Revenue, ClassificationType.Payment, "Bank"));
        }

        protected static T Get<T>(object objOwner, string strField)
        {
            return (T)objOwner.GetType().GetField(strField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objOwner);
        }

        protected static void Click(object objOwner, string strHandler, EventArgs objArgs = null)
        {
            objOwner.GetType().GetMethod(strHandler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objOwner, new object[] { null, objArgs ?? EventArgs.Empty });
        }

        /// <summary>
        /// Runs the action; a message box that it opens is answered Yes and its text kept in Messages, any other dialog is handed to onForm once it shows.
        /// </summary>
        protected void WithDialogs(Action objAction, Action<Form> onForm = null)
        {
            List<Form> lstKnown = new List<Form>(GetOpenForms());
            Exception objError = null;
            Timer objTimer = new Timer();
            objTimer.Interval = 100;
            objTimer.Tick += delegate
            {
                foreach (Form objForm in GetOpenForms())
                {
                    if (!objForm.Visible || lstKnown.Contains(objForm)) continue;
                    lstKnown.Add(objForm);
                    FieldInfo objText = objForm.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (objText != null)
                    {
                        Messages.Add((string)objText.GetValue(objForm));
                        objForm.DialogResult = DialogResult.Yes;
                    }
                    else
                    {
                        Form objDialog = objForm;
                        objForm.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                onForm(objDialog);
                            }
                            catch (Exception objException)
                            {
                                objError = objException;
                                objDialog.DialogResult = DialogResult.Cancel;
                            }
                        });
                    }
                }
            };
            objTimer.Start();
            try
            {
                objAction();
            }
            finally
            {
                objTimer.Stop();
                objTimer.Dispose();
            }
            if (objError != null)
            {
                throw new Exception("A dialog's check failed", objError);
            }
        }

        private static Form[] GetOpenForms()
        {
            List<Form> lstForms = new List<Form>();
            foreach (Form objForm in Application.OpenForms) lstForms.Add(objForm);
            return lstForms.ToArray();
        }
    }
}
