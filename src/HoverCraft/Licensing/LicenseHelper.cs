/*
 * Reports how many license days are left and runs online activation of an authorization code.
 * Activation sends the code, the product name and the commercial item data to the sales service,
 * then acts on the returned status. It stores the returned packet, disables the caller's button,
 * or throws on an unknown reply. Feedback goes through message boxes and the caller's wait label
 * and cursor.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using com.quadanix.sales;
using Namtuk;

namespace HoverCraft.Licensing
{
    static class LicenseHelper
    {
        internal const string ProductName = "hoverCraft";

        /// <summary>
        /// An inactive license counts as unlimited. Otherwise, with 30 expiration days and 10 days
        /// passed, it returns 30 + 1 − 10 = 21.
        /// </summary>
        static internal int RemainingDays()
        {
            LicenseInfo lic = LicenseStore.GetLicense();
            if (!lic.IsActivated()) return Int32.MaxValue;

            return lic.ExpirationDays + 1 - lic.GetDaysPassed();
        }


        static internal void TryActivate(Form myForm, Label waitLabel, MyCommandButtonNET myButton, string mysAuthCode, out bool outlicenseSaved, out DialogResult outdialogResult)
        {
            if (mysAuthCode.Length < 1)
            {
                MessageBox.Show("You did not provide an Activation Code.", "Activation Code");
                outlicenseSaved = false;
                outdialogResult = DialogResult.OK;
                return;
            }

            waitLabel.Visible = true;
            myForm.Cursor = Cursors.WaitCursor;
            // Pumps messages so the wait label and cursor appear before the blocking service call.
            Application.DoEvents();

            string strResult;
            byte[] bytesPacket;
            try
            {
                strResult = Sales.ActivateLicense(
                    mysAuthCode,
                    ProductName,
                    Licensing2.CommercialItem.GetArray(),
                    out bytesPacket);
            }
            finally
            {
                waitLabel.Visible = false;
                myForm.Cursor = Cursors.Default;
            }

            // Every branch that returns sets the dialog result to OK; only the success branch
            // reports the license as saved and closes the form.
            switch (strResult)
            {
                case Sales.License_Status_OK:
                    try
                    {
                        Licensing2.CommercialItem.Process_LicensePacket(bytesPacket);
                        outlicenseSaved = true;
                        MessageBox.Show("The license has been uploaded.", "Update Completed");
                        outdialogResult = DialogResult.OK;
                        myForm.Close();
                    }
                    catch (ActivationException ex)
                    {
                        myButton.Enabled = false; myForm.Cursor = Cursors.Default;
                        MessageBox.Show("Exception Saving the Machine License:\n" + ex.ToString());
                        outlicenseSaved = false;
                        outdialogResult = DialogResult.OK;
                    }
                    break;

                case Sales.License_Status_Reached:
                    myButton.Enabled = false;
                    myForm.Cursor = Cursors.Default;
                    MessageBox.Show("The Activation Limit for this code has been exceeded.");
                    outlicenseSaved = false;
                    outdialogResult = DialogResult.OK;
                    break;

                case Sales.License_Status_Invalid:
                    myButton.Enabled = false;
                    myForm.Cursor = Cursors.Default;
                    MessageBox.Show("This Activation Code is not valid.");
                    outlicenseSaved = false;
                    outdialogResult = DialogResult.OK;
                    break;

                default:
                    // An unrecognized status leaves both out values unassigned and propagates to
                    // the caller.
                    throw new ApplicationException("Web Service Response is Unexpected: " + strResult);

            } // switch
        }
    }
}
