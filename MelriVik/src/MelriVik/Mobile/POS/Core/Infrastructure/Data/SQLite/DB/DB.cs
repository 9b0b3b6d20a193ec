/*
 * Runs the store's schema as one SQL text on a connection of its own: the tables in MissingTables
 * followed by the statements of the generated script. Each statement in MissingTables is CREATE
 * TABLE IF NOT EXISTS, so a second run over a filled database keeps those tables and their rows.
 * The transaction tables all carry TRANSACTIONTYPE in their primary keys, so one ID can be held
 * once per type. STAFFPERMISSION compares STAFFID without case, so a look-up for ab01 matches a
 * row stored as AB01.
 */
using Mono.Data.Sqlite;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB.Scripts.CreateDB;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>Creates the store's schema (replication calls it before every table it fills).</summary>
    public static class DB
    {
        /// <summary>
        /// Tables the providers use that CreateTables' script lacks: the hierarchy and staff-permission tables, and the
        /// transaction tables of TransactionProvider and its line providers (one set for the offline queue and the
        /// journal, told apart by TRANSACTIONTYPE), with OFFLINE_TRANSACTIONS as OfflineTransactionProvider writes it.
        /// Run before the script, so its older OFFLINE_TRANSACTIONS (used by nothing) is not the one created.
        /// </summary>
        private const string MissingTables = @"
CREATE TABLE IF NOT EXISTS HIERARCHY(CODE nvarchar(20) NOT NULL, DESCRIPTION nvarchar(50) NOT NULL, HIERARCHYTYPE int NOT NULL,
CONSTRAINT PK_HIERARCHY PRIMARY KEY(CODE));
CREATE TABLE IF NOT EXISTS HIERARCHYNODE(CODE nvarchar(20) NOT NULL, HIERARCHYCODE nvarchar(20) NOT NULL, PARENTNODECODE nvarchar(20) NOT NULL,
        DESCRIPTION nvarchar(50) NOT NULL, IMAGEID nvarchar(50) NOT NULL, INDENTATION int NOT NULL, CHILDRENORDER int NOT NULL, PRESENTATIONORDER int NOT NULL,
CONSTRAINT PK_HIERARCHYNODE PRIMARY KEY(CODE, HIERARCHYCODE));
CREATE TABLE IF NOT EXISTS HIERARCHYNODELEAF(ID nvarchar(20) NOT NULL, HIERARCHYCODE nvarchar(20) NOT NULL, TYPE int NOT NULL,
        PARENTNODECODE nvarchar(20) NOT NULL, DESCRIPTION nvarchar(50) NOT NULL, IMAGEID nvarchar(50) NOT NULL,
CONSTRAINT PK_HIERARCHYNODELEAF PRIMARY KEY(ID, HIERARCHYCODE, TYPE, PARENTNODECODE));
CREATE TABLE IF NOT EXISTS STAFFPERMISSION(ID int NOT NULL, STAFFID nvarchar(20) NOT NULL COLLATE NOCASE, TYPE int NOT NULL, VALUE nvarchar(50) NOT NULL,
CONSTRAINT PK_STAFFPERMISSION PRIMARY KEY(ID, STAFFID));

CREATE TABLE IF NOT EXISTS OFFLINE_TRANSACTIONS(ID nvarchar(50) NOT NULL, EMAIL nvarchar(320) NOT NULL,
        POSTED tinyint NOT NULL default(0), EMAILSENT tinyint NOT NULL default(0),
CONSTRAINT PK_OFFLINE_TRANSACTIONS PRIMARY KEY(ID));
CREATE TABLE IF NOT EXISTS TRANSACTIONS(
        ID nvarchar(50) NOT NULL, TRANSACTIONTYPE int NOT NULL, TRANSACTIONNO nvarchar(50) NOT NULL, STOREID nvarchar(10) NOT NULL,
        TERMINALID nvarchar(10) NOT NULL, STAFFID nvarchar(20) NOT NULL, RECEIPTNO nvarchar(20) NOT NULL, ISVOIDED tinyint NOT NULL default(0),
        BEGINDATE nvarchar(30) NOT NULL, ENDDATE nvarchar(30) NOT NULL, CURRENCYCODE nvarchar(10) NOT NULL, BUSINESSTAXCODE nvarchar(10) NOT NULL,
        CUSTOMERID nvarchar(20) NOT NULL, CUSTDISCGROUP nvarchar(10) NOT NULL, MEMBERCARDNO nvarchar(20) NOT NULL, MANUALTOTALDISCTYPE int NOT NULL,
        MANUALTOTALDISCPERCENT numeric(28, 12) NOT NULL, MANUALTOTALDISCAMOUNT numeric(28, 12) NOT NULL, NETAMOUNT numeric(28, 12) NOT NULL,
        GROSSAMOUNT numeric(28, 12) NOT NULL, INCOMEEXPENSEAMOUNT numeric(28, 12) NOT NULL, BALANCEAMOUNT numeric(28, 12) NOT NULL,
        NUMBEROFITEMS int NOT NULL, NUMBEROFSALELINES int NOT NULL, HEADDISCOUNTAMOUNT numeric(28, 12) NOT NULL,
        TOTALDISCOUNTAMOUNT numeric(28, 12) NOT NULL, PAYMENTAMOUNT numeric(28, 12) NOT NULL, TAXAMOUNT numeric(28, 12) NOT NULL,
        OFFLINEPOSTED tinyint NOT NULL default(0), REFUNDEDRECEIPTNO nvarchar(20) NOT NULL, REFUNDEDFROMSTORENO nvarchar(10) NOT NULL,
        REFUNDEDFROMTERMINALNO nvarchar(10) NOT NULL, REFUNDEDFROMTRANSNO nvarchar(50) NOT NULL,
CONSTRAINT PK_TRANSACTIONS PRIMARY KEY(ID, TRANSACTIONTYPE));
CREATE TABLE IF NOT EXISTS TRANSACTIONLINE(
        TRANSACTIONID nvarchar(50) NOT NULL, ID nvarchar(50) NOT NULL, TRANSACTIONTYPE int NOT NULL, LINENO int NOT NULL, NUMBER nvarchar(20) NOT NULL,
        ITEMTYPE int NOT NULL default(0), BARCODE nvarchar(80) NOT NULL, VARIANTCODE nvarchar(20) NOT NULL, TAXPRODUCTCODE nvarchar(10) NOT NULL,
        DESCRIPTION nvarchar(50) NOT NULL default(''), CURRENCYCODE nvarchar(10) NOT NULL, UOMID nvarchar(10) NOT NULL,
        NETPRICE numeric(28, 12) NOT NULL, PRICE numeric(28, 12) NOT NULL, QUANTITY numeric(28, 12) NOT NULL,
        DISCOUNTAMOUNT numeric(28, 12) NOT NULL, DISCOUNTPERCENT numeric(28, 12) NOT NULL, NETAMOUNT numeric(28, 12) NOT NULL,
        GROSSAMOUNT numeric(28, 12) NOT NULL, TAXAMOUNT numeric(28, 12) NOT NULL, PRICEOVERRIDDEN tinyint NOT NULL, ISVOIDED tinyint NOT NULL,
        ISRETURNLINE tinyint NOT NULL, MANUALDISCOUNTAMOUNT numeric(28, 12) NOT NULL, MANUALDISCOUNTPERCENT numeric(28, 12) NOT NULL,
        ORIGINALTRANSACTIONLINENO int NOT NULL,
CONSTRAINT PK_TRANSACTIONLINE PRIMARY KEY(TRANSACTIONID, TRANSACTIONTYPE, ID, LINENO));
CREATE TABLE IF NOT EXISTS TRANSACTIONTENDERLINES(
        TRANSACTIONID nvarchar(50) NOT NULL, ID nvarchar(50) NOT NULL, TRANSACTIONTYPE int NOT NULL, LINENO int NOT NULL,
        TENDERTYPEID nvarchar(10) NOT NULL, STOREID nvarchar(10) NOT NULL, TERMINALID nvarchar(10) NOT NULL, STAFFID nvarchar(20) NOT NULL,
        AMOUNT numeric(28, 12) NOT NULL, CURRENCYCODE nvarchar(10) NOT NULL, VOIDED int NOT NULL, EFTCARDNUMBER nvarchar(50) NOT NULL,
        EFTCARDNAME nvarchar(50) NOT NULL, EFTCARDTYPE nvarchar(50) NOT NULL, EFTAUTHCODE nvarchar(50) NOT NULL, EFTMESSAGE nvarchar(50) NOT NULL,
        EFTTRANSACTIONID nvarchar(50) NOT NULL, PAYMENTTRANSACTIONID nvarchar(50) NOT NULL, EFTVERIFICATIONMETHOD int NOT NULL,
        PAYMENTTRANSACTIONTYPE int NOT NULL, AUTHORIZATIONSTATUS int NOT NULL, RECEIPTINFODICT nvarchar(500) NOT NULL, UTCDATETIME nvarchar(50),
CONSTRAINT PK_TRANSACTIONTENDERLINES PRIMARY KEY(TRANSACTIONID, TRANSACTIONTYPE, ID, LINENO));
CREATE TABLE IF NOT EXISTS TRANSACTIONINCOMEEXPENSELINE(
        TRANSACTIONID nvarchar(50) NOT NULL, ID nvarchar(50) NOT NULL, TRANSACTIONTYPE int NOT NULL, LINENO int NOT NULL,
        ISVOIDED tinyint NOT NULL default(0), ACCOUNTNUMBER nvarchar(50) NOT NULL, AMOUNT numeric(28, 12) NOT NULL,
        CURRENCYCODE nvarchar(10) NOT NULL, TENDERLINEREFERENCE nvarchar(50) NOT NULL,
CONSTRAINT PK_TRANSACTIONINCOMEEXPENSELINE PRIMARY KEY(TRANSACTIONID, TRANSACTIONTYPE, ID, LINENO));
CREATE TABLE IF NOT EXISTS TRANSACTIONDISCOUNTS(
        LINEID nvarchar(50) NOT NULL, TRANSACTIONTYPE int NOT NULL, LINENO int NOT NULL, DISCOUNTTYPE int NOT NULL,
        DISCOUNTAMOUNT numeric(28, 12) NOT NULL, DISCOUNTPERCENT numeric(28, 12) NOT NULL, DISCOUNTDESCRIPTION nvarchar(50) NOT NULL,
CONSTRAINT PK_TRANSACTIONDISCOUNTS PRIMARY KEY(LINEID, TRANSACTIONTYPE, LINENO));
";

        /// <summary>Creates the tables not yet there, in the given database file, or in the configured one when empty.</summary>
        public static void CreateTables(string databasePath)
        {
            // A null or empty path falls back to the setting read by SqliteHelper, whose default
            // is pos.db3. For example, CreateTables(null) with no saved setting gives Data
            // Source=pos.db3;Version=3;, while CreateTables("x.db3") gives Data
            // Source=x.db3;Version=3;.
            string connectionString = string.IsNullOrEmpty(databasePath)
                ? SqliteHelper.DatabaseConnectionString()
                : SqliteHelper.DatabaseConnectionString(databasePath);
            // A plain SqliteConnection is used instead of Connection, because Connection always
            // opens the configured path and could not target the file given here.
            using (var connection = new SqliteConnection(connectionString))
            {
                // SQLite creates the database file on open when it does not exist, so CreateTables
                // can be pointed at a path with no file yet.
                connection.Open();
                // MissingTables ends each statement with a semicolon and the whole text with a
                // line break, so the script's statements can follow it directly in the same
                // command text. SQLite gives the declared types only an affinity and does not
                // enforce lengths such as nvarchar(20) or the precision of numeric(28, 12). Those
                // limits therefore hold only as far as the writers keep them.
                using (var command = new SqliteCommand(MissingTables + Scripts.CreateDB.CreateTables.SqlStatements(), connection))
                {
                    // No transaction wraps the run, so each CREATE commits on its own. If a
                    // statement throws, the tables made before it remain and the exception reaches
                    // the caller.
                    command.ExecuteNonQuery();
                }
                connection.Close();
            }
        }
    }
}
