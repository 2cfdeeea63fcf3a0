using System.Reflection;
using System.Windows.Forms;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.Common;
using BRITEZA.XTrend.FS;
using BRITEZA.XTrend.FS.Core;
using BRITEZA.XTrend.Services;
using Xunit;

namespace FS.Tests
{
    public class MainFormTests
    {
        /// <summary>
        /// Starts the main window the way the Shell does, on this test's server; the formulas are
        /// read from it first because the accessor is shared and Init loads them only once.
        /// </summary>
        internal static MainFSForm Start(bool admin)
        {
            IAccessor accessor = IAccessorFactroy.GetIAccessor();
            accessor.DBYFactory = new RemotingService(CustomConfig.RemotingURI);
            accessor.InitIdxFiles();
            IdxController controller = new IdxController();
            controller.State["Identity"] = new Identity(admin);
            MainFSForm form = new MainFSForm();
            form.IdxController = controller;
            form.RemotingService = new RemotingService(CustomConfig.RemotingURI);
            form.Init();
            return form;
        }

        internal static TreeView Tree(MainFSForm form, string name)
        {
            return (TreeView)typeof(MainFSForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void NonAdministratorIsToldAndCannotEditCustomTree()
        {
            TestEnv.Fresh();
            var text = TestEnv.AnswerMessageBox(DialogResult.OK);
            MainFSForm form = Start(false);
            Assert.Contains("该功能仅限系统管理员操作", text());
            Assert.False(Tree(form, "IDXtreeView").Enabled);
            Assert.NotEmpty(Tree(form, "SysIdxTreeView1").Nodes[0].Nodes);
        }
    }
}
