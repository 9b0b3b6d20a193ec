/*
 * Looks up customers in the local SQLite database by exact account number or by a free-text
 * search. Each query runs on a connection from SqliteHelper, rows are mapped by CustomerFactory,
 * and for each customer with a currency code a separate CurrencyRepository lookup replaces the
 * bare code with the full currency. The search first tries the first word as an account number
 * prefix and, only when that finds nothing, runs a name search over all the words. Each query
 * returns at most 100 rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelriVik.Omni.Domain.DataModel.Base.Retail;
using MelriVik.Omni.Domain.DataModel.Base.Retail.SpecialCase;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Currencies;
using MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.DB;
using Mono.Data.Sqlite;

namespace MelriVik.Mobile.POS.Core.Infrastructure.Data.SQLite.Customers
{
    public class CustomerRepository                               
    {
       static readonly string getCustomerCommandText = "Select * From Customer where AccountNum=@Id limit 100";
       static readonly string getCustomerByAccountNumCommandText = "Select * From Customer where AccountNum like @AccountNum";
       static readonly string getCustomerByNameCommandText = "Select * From Customer where Name like @Name{0}";

        /// <summary>
        /// Returns the first customer with the given account number, or an UnknownCustomer built
        /// from the requested id when no row matches, so the result is never null.
        /// </summary>
        public Customer GetCustomerById(string customerId)
        {
            CustomerFactory factory = new CustomerFactory();
            Customer rec = null;

            try
            {
                var conn = SqliteHelper.DatabaseConnection();

                SqliteCommand cmd = new SqliteCommand(getCustomerCommandText, conn);
                cmd.Parameters.Add("@Id", System.Data.DbType.String).Value = customerId;
                SqliteDataReader reader = cmd.ExecuteReader();

                if (reader.Read())
                {
                    rec = factory.BuildEntity(reader);
                    if (rec.Currency != null)
                    {
                        // The factory set only the code; this second query fills in the full
                        // currency, or an UnknownCurrency when the code is not in the Currency
                        // table.
                        rec.Currency = new CurrencyRepository().GetCurrency(rec.Currency.Id);
                    }
                }
                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                if (rec == null)
                {
                    return new UnknownCustomer(customerId);
                }
                return rec;
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// Splits the criteria on spaces and drops empty pieces, so "ab  cd" yields two words and
        /// an all-blank string returns an empty list at once. A null criteria throws at Split,
        /// before the try block, so that error is not wrapped in POSSQLException.
        /// </summary>
        public List<Customer> CustomerSearch(String criteria)
        {
            CustomerFactory factory = new CustomerFactory();
            var custList = new List<Customer>();          
            string cmdText = string.Empty;
            
            string[] patterns = criteria.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (!patterns.Any())
            {
                return custList;
            }

            cmdText = getCustomerByAccountNumCommandText;

            cmdText += " limit 100";

            try
            {
                var conn = SqliteHelper.DatabaseConnection();
                SqliteCommand cmd = new SqliteCommand(cmdText, conn);
                // Only the first word is used here, as a prefix: for criteria "C100 Smith" the
                // condition becomes AccountNum like 'C100%'.
                cmd.Parameters.Add("@AccountNum", System.Data.DbType.String).Value = patterns[0] + "%";

                SqliteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {                    
                    var item = factory.BuildEntity(reader);
                    if (item.Currency != null)
                    {
                        item.Currency = new CurrencyRepository().GetCurrency(item.Currency.Id);
                    }               

                    custList.Add(item);                     
                }
                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                // Falls back to the name search only when no account number matched; that call
                // runs inside this try, so a POSSQLException from it reaches the caller wrapped in
                // a second POSSQLException.
                if (custList.Count == 0)
                {
                    return CustomerSearchByName(criteria);
                }
                else
                {
                    return custList;
                }
            }
            catch (Exception exc)
            {
                throw new POSSQLException(SQLStatusCode.CustomerSearchError, exc);
            }
        }

        private List<Customer> CustomerSearchByName(String criteria)
        {
            CustomerFactory factory = new CustomerFactory();
            var custList = new List<Customer>();
            string cmdText = string.Empty;

            string[] patterns = criteria.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (!patterns.Any())
            {
                return custList;
            }

            cmdText = string.Format(getCustomerByNameCommandText, 0);

            // if more than one words in criteria then add to query
            for (int i = 1; i < patterns.Count(); i++)
            {
                cmdText = cmdText
                    + " union "
                    + string.Format(getCustomerByNameCommandText, i);
            }
            cmdText += " Order by Name limit 100";

            try
            {
                var conn = SqliteHelper.DatabaseConnection();
                SqliteCommand cmd = new SqliteCommand(cmdText, conn);
                // The parameter names must use the same indexes as the query text built above, one
                // parameter per word.
                for (int i = 0; i < patterns.Count(); i++)
                {
                    cmd.Parameters.Add("@Name" + i, System.Data.DbType.String).Value = "%" + patterns[i] + "%";
                }

                SqliteDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    var item = factory.BuildEntity(reader);
                    if (item.Currency != null)
                    {
                        item.Currency = new CurrencyRepository().GetCurrency(item.Currency.Id);
                    }

                    custList.Add(item);
                }
                reader.Close();
                cmd.Dispose();
                SqliteHelper.CloseDBConnection(conn);

                return custList;             
            }
            catch (Exception exc)
            {
                throw new POSSQLException(SQLStatusCode.CustomerSearchError, exc);
            }
        }

    }
}
