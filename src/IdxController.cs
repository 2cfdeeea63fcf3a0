/*
 * Controller whose Identity reads the "Identity" entry from the inherited State, giving null when
 * the stored value is not an Identity.
 */
using BRITEZA.DBY.MVC;
using BRITEZA.DBY.Remoting;
using BRITEZA.XTrend.FS.Core;

namespace BRITEZA.XTrend.FS
{
    public class IdxController : Controller
    {
        public Identity Identity
        {
            get { return State["Identity"] as Identity; }
        }

    }
}
