using System;
using System.Collections.Generic;
using System.IO;
using Infrastructure.Replication;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using MelriVik.Omni.Infrastructure.Data.Omniservice.Base;
using OmniServer;
using Plugin.Settings;
using Xunit;

namespace Tests.Omniservice
{
    /// <summary>The Omni server stand-in on the shipped data file (port picked by the system), replicated into a store of its own.</summary>
    public class OmniServerFixture : IDisposable
    {
        public Server Server { get; }
        public string StorePath { get; }
        readonly List<string> stores = new List<string>();

        public OmniServerFixture()
        {
            // The server is started first because NewStore writes its URL into the settings.
            Server = new Server(Path.Combine(AppContext.BaseDirectory, "omni-data.json")).Start();
            StorePath = NewStore();
            // Runs after NewStore, so the replicated data lands in the fixture's own database
            // file.
            new Main("").ReplicateAll("tests", "S0001", "P0001", true, 100);
        }

        /// <summary>Points the Omni client at the stand-in and the store at the fixture's database.</summary>
        public void Use()
        {
            CrossSettings.Current.AddOrUpdateValue(BaseRepository.OmniServerUrlKey, Server.Url);
            CrossSettings.Current.AddOrUpdateValue(SqliteHelper.DatabasePathKey, StorePath);
        }

        /// <summary>Points the Omni client at the stand-in and the store at a new empty database.</summary>
        public string NewStore()
        {
            // A GUID in the name keeps concurrent runs from sharing a database file.
            string path = Path.Combine(Path.GetTempPath(), "omni-tests-" + Guid.NewGuid().ToString("N") + ".db3");
            CrossSettings.Current.AddOrUpdateValue(BaseRepository.OmniServerUrlKey, Server.Url);
            CrossSettings.Current.AddOrUpdateValue(SqliteHelper.DatabasePathKey, path);
            DB.CreateTables("");
            stores.Add(path);
            return path;
        }

        public void Dispose()
        {
            Server.Dispose();
            // Deletes every database this fixture created, including those from later NewStore
            // calls.
            stores.ForEach(File.Delete);
        }
    }

    [CollectionDefinition("OmniServer", DisableParallelization = true)]
    public class OmniServerCollection : ICollectionFixture<OmniServerFixture>
    {
    }
}
