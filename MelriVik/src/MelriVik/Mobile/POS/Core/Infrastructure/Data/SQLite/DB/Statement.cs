/*
 * Collects column values and WHERE conditions as Sqlite parameters and turns them into one
 * parameterized command on demand, so DataProvider can run it on a Connection or inside a
 * Transaction. Insert and InsertOrReplace use only the fields, Update uses fields and conditions,
 * and Delete uses only the conditions.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB
{
    /// <summary>An INSERT / UPDATE / DELETE on one table built from fields and conditions.</summary>
    public class Statement
    {
        public enum StatementType
        {
            Insert,
            Update,
            Delete,
            InsertOrReplace
        }

        public enum ConditionType
        {
            Equals,
            LessThan
        }

        private readonly string tableName;
        private readonly StatementType statementType;
        private readonly List<KeyValuePair<string, SqliteParameter>> fields = new List<KeyValuePair<string, SqliteParameter>>();
        private readonly List<KeyValuePair<string, SqliteParameter>> conditions = new List<KeyValuePair<string, SqliteParameter>>();

        public Statement(string tableName, StatementType statementType)
        {
            this.tableName = tableName;
            this.statementType = statementType;
        }

        public void AddField(string name, object value)
        {
            // Parameters are named by position, the first field @F0 and the next @F1. Their names
            // therefore never depend on the column names, and the provider infers the type from
            // the value.
            fields.Add(new KeyValuePair<string, SqliteParameter>(name, new SqliteParameter("@F" + fields.Count, value)));
        }

        public void AddField(string name, object value, DbType dbType)
        {
            fields.Add(new KeyValuePair<string, SqliteParameter>(name, new SqliteParameter("@F" + fields.Count, dbType) { Value = value }));
        }

        public void AddCondition(string name, object value, DbType dbType, ConditionType conditionType)
        {
            // Any condition type other than LessThan compares with =. The operator is stored with
            // the column name, so the key reads like "ID = ".
            string op = conditionType == ConditionType.LessThan ? " < " : " = ";
            conditions.Add(new KeyValuePair<string, SqliteParameter>(name + op, new SqliteParameter("@W" + conditions.Count, dbType) { Value = value }));
        }

        public SqliteCommand CreateCommand(IConnection connection)
        {
            string sql;
            switch (statementType)
            {
                case StatementType.Insert:
                case StatementType.InsertOrReplace:
                    sql = string.Format("{0} INTO {1} ({2}) VALUES ({3})",
                        statementType == StatementType.Insert ? "INSERT" : "INSERT OR REPLACE", tableName,
                        string.Join(",", fields.Select(f => f.Key)),
                        string.Join(",", fields.Select(f => f.Value.ParameterName)));
                    break;
                case StatementType.Update:
                    sql = string.Format("UPDATE {0} SET {1}", tableName,
                        string.Join(",", fields.Select(f => f.Key + " = " + f.Value.ParameterName)));
                    break;
                default:
                    sql = "DELETE FROM " + tableName;
                    break;
            }
            // Conditions are left out of the INSERT text. An Update or Delete with no condition
            // gets no WHERE and so touches every row of the table.
            if (conditions.Count > 0 && statementType != StatementType.Insert && statementType != StatementType.InsertOrReplace)
            {
                // Example: an Update on TABLE with fields A and B and an Equals condition on ID
                // yields UPDATE TABLE SET A = @F0,B = @F1 WHERE ID = @W0. Several conditions are
                // joined by AND.
                sql += " WHERE " + string.Join(" AND ", conditions.Select(c => c.Key + c.Value.ParameterName));
            }

            SqliteCommand command = connection.CreateCommand(sql);
            foreach (var field in fields)
                command.Parameters.Add(field.Value);
            foreach (var condition in conditions)
                command.Parameters.Add(condition.Value);
            return command;
        }
    }
}
