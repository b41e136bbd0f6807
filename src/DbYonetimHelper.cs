/*
 * Keeps a second DbHelper singleton whose inherited CnnString falls back to FSYonetimConnection
 * instead of FSConnection, so both layers share the same calls on two databases.
 */
using LorneRex.Database.EntityMain;

namespace LorneRex.Database
{
    /// <summary>
    /// DbHelper's calls on the head-office database (FSYonetimConnection).
    /// </summary>
    public class DbYonetimHelper : DbHelper
    {
        private static DbYonetimHelper instance;

        /// <summary>
        /// new hides DbHelper.GetLayer, so each layer keeps its own instance and its own CnnString
        /// setting.
        /// </summary>
        public static new DbYonetimHelper GetLayer
        {
            get
            {
                if (instance == null) instance = new DbYonetimHelper();
                return instance;
            }
        }

        protected override string VarsayilanCnnString { get { return FSContext.FSYonetimConnection; } }
    }
}
