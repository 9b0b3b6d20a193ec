/*
 * Holds one SQLite Connection, created when the context is constructed and disposed with it, and
 * exposes that connection to code in the same assembly.
 */
using MelriVik.Omni.Domain.DataModel.Base;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;

namespace Infrastructure.Data.SQLite
{
    public class ServiceContext : ILocalServiceContext
    {
        private Connection connection;

        public ServiceContext()
        {
            connection = new Connection();
        }

        public void Dispose()
        {
            connection.Dispose();
        }

        internal Connection Connection
        {
            get { return connection; }
        }
    }
}
