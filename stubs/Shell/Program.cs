// Stand-in for the host program: does only what the host does for this module, then runs its form.
using System;
using System.Configuration;
using System.Windows.Forms;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.Services;

namespace BRITEZA.Shell
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            bool admin = ConfigurationManager.AppSettings["IsAdministrator"] == "true";
            IdxController controller = new IdxController();
            controller.State["Identity"] = new Identity(admin);
            MainFSForm form = new MainFSForm();
            form.IdxController = controller;
            form.RemotingService = new RemotingService(CustomConfig.RemotingURI);
            form.Init();
            Application.Run(form);
        }
    }
}
