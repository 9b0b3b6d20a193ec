/*
 * Imports replicated hospitality types into the local HospType table. A type is identified by
 * store number plus hospitality type code and carries a description, a sequence, an action set ID,
 * a color set ID and several numeric settings. Save writes the whole list in one transaction:
 * twelve parameters are bound to a single prepared upsert whose values are overwritten for each
 * record. Records flagged deleted are removed by Delete using the store and type pair. DeleteAll
 * clears every store's types in a separate statement with its own connection.
 */
namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DataImport
{
    using System;
    using System.Collections.Generic;
    using Mono.Data.Sqlite;
    using MelriVik.Omni.Domain.DataModel.Pos.Replication;
    using DB;

    public class HospTypeImportRepository
    {
        string sqlInsert = @"
INSERT OR REPLACE INTO HospType(
        STORENO,
        HOSPITALITYTYPE,
        DESCRIPTION,
        SEQUENCE,
        ACTIONSETID,
        COLORSETID,    
        REQUESTCOVER,    
        COVEREXCEEDSCAPACITY,
        MAXGUESTSPERTABLE,
        CHANGINGITEMSAFTERBILLPRINT,
        USEDEFAULTMENUTYPE,
		DISPLAYMENUTYPEPRINTINGONSAVE) 
VALUES( @STORENO,
        @HOSPITALITYTYPE,
        @DESCRIPTION,
        @SEQUENCE,
        @ACTIONSETID,
        @COLORSETID,
        @REQUESTCOVER,       
        @COVEREXCEEDSCAPACITY,
        @MAXGUESTSPERTABLE,
        @CHANGINGITEMSAFTERBILLPRINT,
        @USEDEFAULTMENUTYPE,
		@DISPLAYMENUTYPEPRINTINGONSAVE)
";

        /// <summary>
        /// Deletes every hospitality type for every store in one statement, outside a transaction.
        /// </summary>
        public void DeleteAll()
        {
            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                using (SqliteCommand cmd = new SqliteCommand(@"delete from HospType", conn))
                {
                    cmd.ExecuteNonQuery();
                }
                conn.Close();
            }
        }

        public void Save(List<ReplHospType> hospTypes)
        {
            // A null or empty list returns immediately without touching the database.
            if (hospTypes == null || hospTypes.Count == 0)
                return;

            using (SqliteConnection conn = new SqliteConnection(SqliteHelper.DatabaseConnectionString()))
            {
                conn.Open();
                // Every upsert and delete in this call commits together. If a statement throws,
                // the transaction is never committed, and disposing it rolls the batch back.
                using (SqliteTransaction trans = conn.BeginTransaction())
                {
                    using (SqliteCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sqlInsert;

                        // Parameters are created once with fixed DbTypes and the loop only swaps
                        // their Value, which lets one prepared statement serve every record.
                        SqliteParameter StoreId = new SqliteParameter("@STORENO", System.Data.DbType.String);
                        SqliteParameter HospType = new SqliteParameter("@HOSPITALITYTYPE", System.Data.DbType.String);
                        SqliteParameter Description = new SqliteParameter("@DESCRIPTION", System.Data.DbType.String);
                        SqliteParameter Sequence = new SqliteParameter("@SEQUENCE", System.Data.DbType.Int32);
                        SqliteParameter ActionSetId = new SqliteParameter("@ACTIONSETID", System.Data.DbType.String);
                        SqliteParameter ColorSetId = new SqliteParameter("@COLORSETID", System.Data.DbType.String);
                        SqliteParameter RequestCover = new SqliteParameter("@REQUESTCOVER", System.Data.DbType.Int16);                      
                        SqliteParameter CoverExceedsCapacity = new SqliteParameter("@COVEREXCEEDSCAPACITY", System.Data.DbType.Int32);
                        SqliteParameter MaxGuestPerTable = new SqliteParameter("@MAXGUESTSPERTABLE", System.Data.DbType.Int32);
                        SqliteParameter ChangingItemsAfterBillPrint = new SqliteParameter("@CHANGINGITEMSAFTERBILLPRINT", System.Data.DbType.Int32);
                        SqliteParameter UseDefaultMenuType = new SqliteParameter("@USEDEFAULTMENUTYPE", System.Data.DbType.Int16);
                        SqliteParameter DisplayMenuTypePrintingOnSave = new SqliteParameter("@DISPLAYMENUTYPEPRINTINGONSAVE", System.Data.DbType.Int16);


                        // Each parameter added here corresponds by name to a placeholder in
                        // sqlInsert.
                        cmd.Parameters.Add(StoreId);
                        cmd.Parameters.Add(HospType);
                        cmd.Parameters.Add(Description);
                        cmd.Parameters.Add(Sequence);
                        cmd.Parameters.Add(ActionSetId);
                        cmd.Parameters.Add(ColorSetId);
                        cmd.Parameters.Add(RequestCover);
                        cmd.Parameters.Add(CoverExceedsCapacity);
                        cmd.Parameters.Add(MaxGuestPerTable);
                        cmd.Parameters.Add(ChangingItemsAfterBillPrint);
                        cmd.Parameters.Add(UseDefaultMenuType);
                        cmd.Parameters.Add(DisplayMenuTypePrintingOnSave);

                        // Preparing once compiles the upsert a single time for the whole list
                        // rather than once per record.
                        cmd.Prepare();

                        foreach (ReplHospType type in hospTypes)
                        {
                            // A deleted record needs only its store and type, and its other fields
                            // are ignored. Records are handled in list order, so the last entry
                            // for a store and type decides the outcome.
                            if (type.IsDeleted)
                            {
                                Delete(type.StoreId, type.HospitalityType, conn);
                                continue;
                            }
                            // All twelve values are reassigned on every pass, so no field carries
                            // over from the previous record.
                            StoreId.Value = type.StoreId;
                            HospType.Value = type.HospitalityType;
                            Description.Value = type.Description;
                            Sequence.Value = type.Sequence;
                            ActionSetId.Value = type.ActionSetId;
                            ColorSetId.Value = type.ColorSetId;
                            RequestCover.Value = type.RequestCover;
                            CoverExceedsCapacity.Value = type.CoverExceedsCapacity;
                            MaxGuestPerTable.Value = type.MaxGuestPerTable;
                            ChangingItemsAfterBillPrint.Value = type.ChangingItemsAfterBillPrint;
                            UseDefaultMenuType.Value = type.UseDefaultMenuType;
                            DisplayMenuTypePrintingOnSave.Value = type.DisplayMenuTypePrintingOnSave;

                            cmd.ExecuteNonQuery();
                        }
                        trans.Commit();
                    }
                }

                conn.Close();
            }
        }

        /// <summary>
        /// Removes only the row matching both store and type. For example, deleting store S1 type
        /// T1 leaves S1's other types and S2's T1 row untouched.
        /// </summary>
        void Delete(string storeId, string hospType, SqliteConnection conn)
        {
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "delete from HospType where STORENO = @STORENO and HOSPITALITYTYPE = @HOSPITALITYTYPE";
                cmd.Parameters.AddWithValue("@STORENO", storeId);
                cmd.Parameters.AddWithValue("@HOSPITALITYTYPE", hospType);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
