/*
 * Opens the main manager form with its extra panels shown or hidden according to the Windows roles
 * of a given principal. SecureInvoke returns true once the form is shown, and false when no role
 * matches or any step throws.
 */
using System;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Security.Principal;

namespace Manager
{
    class SecurityWindows
    {
        private Form launchForm;

        internal SecurityWindows()
        {

        }
        // ChiefManagers Managers Employees
        internal System.Windows.Forms.Form LaunchForm
        {
            get { return launchForm; }
            set { launchForm = value; }
        }

        private void LaunchingForm(Form form)
        {
            form.Show();
        }

        internal bool SecureInvoke(WindowsPrincipal wp)
        {
            try
            {
                frmManager mf = new frmManager();

                // Roles are tested in order and the first match wins, so a member of both
                // ChiefManagers and Employees gets the full view; ChiefManagers and Managers get
                // the same controls.
                if (wp.IsInRole("ChiefManagers"))
                {
                    mf.panel12.Visible = true;//Доп меню(перенос и возвращения)
                    mf.gbPaymentDB.Visible = true;
                }
                else if (wp.IsInRole("Managers"))
                {
                    mf.panel12.Visible = true;//Доп меню(перенос и возвращения)
                    mf.gbPaymentDB.Visible = true;
                }
                else if (wp.IsInRole("Employees"))
                {
                    mf.panel12.Visible = false;
                    mf.gbPaymentDB.Visible = false;

                }
                else
                {
                    // With no matching role, the form has been created but is never shown.
                    MessageBox.Show("Вы не имеете полномочий запускать данное приложение");
                    return false;
                }


                LaunchingForm(mf);
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, err.Source);
                return false;
            }
        }
    }
}
