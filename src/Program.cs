using System;
using System.Net;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Newtonsoft.Json;
using ZenvaZo.weltariaservice;

namespace ZenvaZo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string refusal = SignIn();
            if (refusal != null)
            {
                MessageBox.Show(refusal, "Sign in", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Application.Run(new Master(args.Length > 0 ? args[0] : ""));
        }

        /// <summary>
        /// Signs in with the user name and password from the user settings and fills Common with the user
        /// and the user's company. Returns null when signed in, else the message that says why not.
        /// </summary>
        internal static string SignIn()
        {
            ZenvaZoWebService aws = new ZenvaZoWebService();
            try
            {
                System.Net.ServicePointManager.Expect100Continue = false;
                using (GetUserLoginModel user = JsonConvert.DeserializeObject<GetUserLoginModel>(aws.GetLoginDetails(Properties.Settings.Default.UserName, Properties.Settings.Default.UserPassword)))
                {
                    if (user == null || user.ActiveYesNo != "Y")
                        return "The user name or password is wrong, or the user is not active.";
                    using (GetCompanyModel company = JsonConvert.DeserializeObject<GetCompanyModel>(aws.GetCompanyDetails(user.LicKey)))
                    {
                        if (company == null)
                            return "No company holds the licence key of user " + user.User_Name + ".";
                        Common.Userid = user.Id.ToString();
                        Common.PartyId = user.PartyId.ToString();
                        Common.isLabLogin = user.PartyId == 0;
                        Common.CompLicenseKey = user.LicKey;
                        Common.CompVideoAllowed = user.IsVideoAllowed;
                        Common.WorkingServer = user.FtpServer;
                        Common.CompId = company.CompId.ToString();
                        Common.compName = company.CompName;
                        // Only the company's licence status may grant the licence.
                        Common.LicenseValid = "Valid".Equals(company.LicenseStatus, StringComparison.OrdinalIgnoreCase);
                    }
                }
                return null;
            }
            catch (Exception ex) when (ex is WebException || ex is SoapException)
            {
                return "Cannot sign in at the web service " + aws.Url + ": " + ex.Message;
            }
        }
    }
}
