using System.Collections.Generic;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Migrations;

namespace LorneRex.Database.EntityMain
{
    /// <summary>
    /// Creates or migrates the database from the model. A new database gets the default records
    /// (it has no integration settings yet, so also the stand-alone store's); an existing one gets
    /// the records later versions added. The SQL objects of the Procedures scripts are installed
    /// every time.
    /// </summary>
    public class FSInitializer<TContext, TMigrationsConfiguration> : IDatabaseInitializer<TContext>
        where TContext : FSContext
        where TMigrationsConfiguration : DbMigrationsConfiguration<TContext>, new()
    {
        // Seeders open contexts of their own; one on a database being set up here must not start
        // the set-up again.
        private static readonly HashSet<string> kurulanlar = new HashSet<string>();

        public void InitializeDatabase(TContext context)
        {
            string baglanti = context.Database.Connection.ConnectionString;
            lock (kurulanlar)
                if (!kurulanlar.Add(baglanti)) return;
            try
            {
                bool yeniVeritabani = !context.Database.Exists();
                var configuration = new TMigrationsConfiguration { TargetDatabase = new DbConnectionInfo(baglanti, "System.Data.SqlClient") };
                new DbMigrator(configuration).Update();

                if (yeniVeritabani)
                {
                    FSContextSeeder.Seed(context);
                    FSContextSeeder.EntegreYokSeed(context);
                }
                else
                {
                    FSContextSeeder.guncellemelerIcinVarsayilanKayitlariOlustur();
                }
                FSContextSeeder.prosedurOlustur(context);
            }
            finally
            {
                lock (kurulanlar) kurulanlar.Remove(baglanti);
            }
        }
    }
}
