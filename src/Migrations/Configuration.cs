using LorneRex.Database.EntityMain;
using System.Data.Entity.Migrations;

namespace LorneRex.Database.Migrations
{
    /// <summary>
    /// The schema follows the model through automatic migrations; there are no hand-written ones.
    /// </summary>
    internal sealed class Configuration : DbMigrationsConfiguration<FSContext>
    {
        public Configuration()
        {
            AutomaticMigrationsEnabled = true;
            ContextKey = "LorneRex.Database.EntityMain.FSContext";
        }
    }
}
