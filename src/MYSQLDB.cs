/*
 * Reads and writes certificate records in the PELLALIO_CustomerCOA2016 table over MySQL. Each
 * query method gets a fresh, unopened connection from GetConnection, opens it inside try and
 * closes it in finally, so no connection is shared between calls. The search methods map each
 * reader row into a new DbBoomVar. SearchCoaDetail also calls GetExpirationDate for each row to
 * fetch label expiration days from ExpFromLabels, then computes an expiration date from them.
 * Update, add and delete send parameterized statements and return an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;

using MySql.Data.MySqlClient;
using System.Windows.Forms;

namespace RaldaRen
{
    /// <summary>
    /// Holds no state: every method is static and builds its own connection and command, so callers
    /// may use them in any order.
    /// </summary>
    class MYSQLDB
    {

        /// <summary>
        /// Returns a new connection built from the CoaConnectionString setting without opening it.
        /// The caller opens it and must close it, as each method here does in its finally block.
        /// </summary>
        public static MySqlConnection GetConnection()
        {

            string myConnectionString = Properties.Settings.Default.CoaConnectionString;
            MySqlConnection mySqlConnection = new MySqlConnection(myConnectionString);
            return mySqlConnection;
        }

        /// <summary>
        /// Runs a search on PELLALIO_CustomerCOA2016 and returns the matches, newest
        /// PreparationDate first. A null search value is sent as an empty string.
        /// </summary>
        public static List<DbBoomVar> SearchAlphaCoa(string boomSearchValue, string boomSearchSelect)
        {
            string getSql = "";
            
            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();
            MySqlConnection mySqlConnection = GetConnection();

            // Only the NAME selector does a substring match. Any other selector is used as a
            // column name for an exact match.
            if (boomSearchSelect == "NAME")
            {
                // Wraps the value for LIKE, so "acid" becomes "%acid%" and matches any NAME
                // containing it. A null value becomes "%%", because string concatenation treats
                // null as empty.
                boomSearchValue = "%" + boomSearchValue + "%";
                getSql = "SELECT * FROM PELLALIO_CustomerCOA2016 WHERE NAME LIKE @SearchValue ORDER BY PreparationDate DESC;";
            }
            else
            {
                // The selector becomes a quoted identifier: each backtick in it is doubled so the
                // text stays inside one pair of backticks. For example, LotNumber gives
                // `LotNumber`=@SearchValue. The search value itself is always bound as a
                // parameter.
                getSql = "SELECT * FROM PELLALIO_CustomerCOA2016 WHERE  `" + (boomSearchSelect ?? "").Replace("`", "``") + "`=@SearchValue ORDER BY PreparationDate DESC;";
            }
                
            
            
            MySqlCommand mySqlCommand = new MySqlCommand(getSql, mySqlConnection);
            mySqlCommand.Parameters.AddWithValue("@SearchValue", boomSearchValue ?? "");

            try
            {
                mySqlConnection.Open();

                MySqlDataReader myreader = mySqlCommand.ExecuteReader();
                while (myreader.Read())
                {

                  
                    DbBoomVar dbBoomVar = new DbBoomVar();
                    // The cast unboxes, so it throws InvalidCastException if the column is not a
                    // 32-bit int or holds NULL. That exception is not a MySqlException and passes
                    // straight out, while finally still closes the connection.
                    dbBoomVar.PriKeyCust = (int)myreader["PriKeyCust"];
                    dbBoomVar.LotNumber = myreader["LotNumber"].ToString();
                    dbBoomVar.CustomerProductCode = myreader["CustomerProductCode"].ToString();
                    dbBoomVar.ReportedValue = myreader["ReportedValue"].ToString();
                    dbBoomVar.ReportedValue02 = myreader["ReportedValue02"].ToString();
                    dbBoomVar.ReportedValue03 = myreader["ReportedValue03"].ToString();
                    dbBoomVar.ReportedValue04 = myreader["ReportedValue04"].ToString();
                    // Formats with the current culture, whereas SearchCoaDetail formats this
                    // column as en-US, so the two searches can return different text for the same
                    // date.
                    dbBoomVar.PreparationDate = myreader["PreparationDate"].ToString();
                    dbBoomVar.LMKNUM = myreader["LMKNUM"].ToString();
                    dbBoomVar.NAME = myreader["NAME"].ToString();
                    getDbboomList.Add(dbBoomVar);


                }

                myreader.Close();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                // Runs on success and on any exception, so the connection is released either way.
                mySqlConnection.Close();

            }
            return getDbboomList;

        }

        /// <summary>
        /// Loads the records with the given key, adding HISPEC, LabSig, MATRIX and UNNUM to the
        /// search fields. It also sets LabelExpDays from ExpFromLabels and an ExpirationDate
        /// computed from it. A null key is sent as an empty string.
        /// </summary>
        public static List<DbBoomVar> SearchCoaDetail(string boomPriKeyCust)
        {
            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();
            MySqlConnection mySqlConnection = GetConnection();

            string getSql = "SELECT * FROM PELLALIO_CustomerCOA2016 WHERE PriKeyCust=@PriKeyId ORDER BY NAME; ";
            MySqlCommand mySqlCommand = new MySqlCommand(getSql, mySqlConnection);
            mySqlCommand.Parameters.AddWithValue("@PriKeyId", boomPriKeyCust ?? "");
            
            try
            {
                mySqlConnection.Open();

                MySqlDataReader myreader = mySqlCommand.ExecuteReader();
                while (myreader.Read())
                {

                    DbBoomVar dbBoomVar = new DbBoomVar();
                    dbBoomVar.PriKeyCust = (int)myreader["PriKeyCust"];
                    dbBoomVar.LotNumber = myreader["LotNumber"].ToString();
                    dbBoomVar.CustomerProductCode = myreader["CustomerProductCode"].ToString();
                    dbBoomVar.ReportedValue = myreader["ReportedValue"].ToString();
                    dbBoomVar.ReportedValue02 = myreader["ReportedValue02"].ToString();
                    dbBoomVar.ReportedValue03 = myreader["ReportedValue03"].ToString();
                    dbBoomVar.ReportedValue04 = myreader["ReportedValue04"].ToString();
                    // Formats as en-US whatever the machine's culture, so a date value prints like
                    // 3/5/2016 12:00:00 AM and matches the M/d/yyyy h:mm:ss tt pattern parsed
                    // below.
                    dbBoomVar.PreparationDate = Convert.ToString(myreader["PreparationDate"], CultureInfo.CreateSpecificCulture("en-US"));
                    dbBoomVar.HISPEC = myreader["HISPEC"].ToString();
                    dbBoomVar.LabSig = (int)myreader["LabSig"];
                    dbBoomVar.LMKNUM = myreader["LMKNUM"].ToString();
                    dbBoomVar.NAME = myreader["NAME"].ToString();
                    dbBoomVar.MATRIX = myreader["MATRIX"].ToString();
                    dbBoomVar.UNNUM = myreader["UNNUM"].ToString();

                    // GetExpirationDate opens its own connection, which it needs because this open
                    // reader still holds mySqlConnection. One extra query runs per row, keyed by
                    // LMKNUM.
                    List<DbBoomVar> expirationList = MYSQLDB.GetExpirationDate(dbBoomVar.LMKNUM);
                    // If several label rows match, the last one's LabelExpDays is the one kept.
                    foreach (var fElem in expirationList)
                    {
                        dbBoomVar.LabelExpDays = fElem.LabelExpDays;
                    }
                    // With no matching label row the field is left null. Setting "0" makes the
                    // expiration equal to the preparation date and gives int.Parse a number.
                    if(dbBoomVar.LabelExpDays == null) { dbBoomVar.LabelExpDays = "0"; }

                    IFormatProvider culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    string[] formats = { "M/d/yy h:mm:ss tt", "M/d/yyyy h:mm:ss tt" };
                    DateTime dateTime;
                    // The bool result is ignored. If neither format matches, dateTime stays
                    // DateTime.MinValue and the expiration is computed from that.
                    DateTime.TryParseExact(dbBoomVar.PreparationDate, formats, culture, System.Globalization.DateTimeStyles.None, out dateTime);

                    // Add the label expiration days to the Preparation Date
                    int nDays = int.Parse(dbBoomVar.LabelExpDays);
                    // Example: 3/5/2016 12:00:00 AM plus 365 days gives 3/5/2017 12:00:00 AM,
                    // which the en-US ToString below writes in the same form. The int.Parse above
                    // throws FormatException for non-numeric LabelExpDays, and the catch here does
                    // not handle it.
                    DateTime endDateTime = dateTime.AddDays(nDays);
                    dbBoomVar.ExpirationDate = endDateTime.ToString(culture);

                    getDbboomList.Add(dbBoomVar);


                }

                myreader.Close();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                mySqlConnection.Close();

            }
            return getDbboomList;

        }

        /// <summary>
        /// Returns one DbBoomVar per ExpFromLabels row whose LabelCatNum matches, with only
        /// LabelExpDays filled, or an empty list when nothing matches. A null key is sent as an
        /// empty string.
        /// </summary>
        public static List<DbBoomVar> GetExpirationDate(string boomLabelCatNum)
        {
            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();
            MySqlConnection mySqlConnection = GetConnection();

            string getSql = "SELECT * FROM ExpFromLabels WHERE LabelCatNum=@LabelCatNum; ";
            MySqlCommand mySqlCommand = new MySqlCommand(getSql, mySqlConnection);
            mySqlCommand.Parameters.AddWithValue("@LabelCatNum", boomLabelCatNum ?? "");

            try
            {
                mySqlConnection.Open();

                MySqlDataReader myreader = mySqlCommand.ExecuteReader();
                while (myreader.Read())
                {

                    DbBoomVar dbBoomVar = new DbBoomVar();
                    dbBoomVar.LabelExpDays = myreader["LabelExpDays"].ToString();
                    getDbboomList.Add(dbBoomVar);

                }

                myreader.Close();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                mySqlConnection.Close();

            }
            return getDbboomList;

        }

        /// <summary>
        /// Overwrites every editable column of the record with key boomPriKeyCust. The list returned
        /// is always empty.
        /// </summary>
        public static List<DbBoomVar> UpdateCoa(string boomPriKeyCust, string passLotNumber, string passName, string passMatrix, 
                                                string passPellalioNum, string passReportedValue, string passReportedValue02, string passReportedValue03, string passReportedValue04, 
                                                string passPreparationDate, string passHISPEC, string passLabSig, string passUNNUM, string passLabelExpDays, string passExpirationDate)
        {

            MySqlConnection mySqlConnection = GetConnection();
            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();

            try
            {
                // Matches on PriKeyCust, so only rows with that key change. A key that matches
                // nothing updates nothing and raises no error.
                string getSql = "UPDATE PELLALIO_CustomerCOA2016 SET LotNumber=@LotNumber, NAME=@NAME, MATRIX=@MATRIX, LMKNUM=@LMKNUM, "
                              + "ReportedValue=@ReportedValue, ReportedValue02=@ReportedValue02, ReportedValue03=@ReportedValue03, ReportedValue04=@ReportedValue04, "
                              + "PreparationDate=@PreparationDate, HISPEC=@HISPEC, LabSig=@LabSig, UNNUM=@UNNUM WHERE PriKeyCust=@PriKeyId";

                // The connection is opened before the command is built, and the command is
                // attached to it just before it runs.
                mySqlConnection.Open();

                MySqlCommand cmd2 = new MySqlCommand();
                cmd2.CommandText = getSql;
                cmd2.Parameters.AddWithValue("@PriKeyId", boomPriKeyCust);
                cmd2.Parameters.AddWithValue("@LotNumber", passLotNumber);
                cmd2.Parameters.AddWithValue("@NAME", passName);
                cmd2.Parameters.AddWithValue("@MATRIX", passMatrix);
                cmd2.Parameters.AddWithValue("@LMKNUM", passPellalioNum);

                cmd2.Parameters.AddWithValue("@ReportedValue", passReportedValue);
                cmd2.Parameters.AddWithValue("@ReportedValue02", passReportedValue02);
                cmd2.Parameters.AddWithValue("@ReportedValue03", passReportedValue03);
                cmd2.Parameters.AddWithValue("@ReportedValue04", passReportedValue04);

                IFormatProvider culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                string[] formats = { "M/d/yy", "M/d/yyyy" };
                // The date must be date-only text such as 3/5/16 or 3/5/2016. Two-digit years
                // follow the en-US calendar, so 16 means 2016. Text with a time part matches
                // neither format and throws FormatException before anything is sent; the catch
                // does not handle that exception.
                DateTime myDateTime = DateTime.ParseExact(passPreparationDate, formats, culture, DateTimeStyles.None);

                // Bound as a DateTime, so the connector sends a date value rather than text.
                cmd2.Parameters.AddWithValue("@PreparationDate", myDateTime);
                cmd2.Parameters.AddWithValue("@HISPEC", passHISPEC);
                cmd2.Parameters.AddWithValue("@LabSig", passLabSig);
                cmd2.Parameters.AddWithValue("@UNNUM", passUNNUM);

                cmd2.Connection = mySqlConnection;
                cmd2.ExecuteNonQuery();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                mySqlConnection.Close();

            }

            return getDbboomList;

        }

        /// <summary>
        /// Inserts a new record, letting the database assign PriKeyCust, so boomPriKeyCust is
        /// ignored. The list returned is always empty.
        /// </summary>
        public static List<DbBoomVar> AddCoa(string boomPriKeyCust, string passLotNumber, 
                                               string passName, string passMatrix, 
                                               string passPellalioNum, string passReportedValue, 
                                               string passReportedValue02, string passReportedValue03, string passReportedValue04, string passPreparationDate, 
                                               string passHISPEC, string passLabSig, string passUNNUM, string passLabelExpDays, string passExpirationDate)
        {

            MySqlConnection mySqlConnection = GetConnection();
            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();

            try
            {
                mySqlConnection.Open();

                MySqlCommand cmd2 = new MySqlCommand();

                // Connector/NET accepts both ? and @ as parameter prefixes, so ?LotNumber binds to
                // the @LotNumber parameter added below.
                cmd2.CommandText = "INSERT INTO PELLALIO_CustomerCOA2016(LotNumber,NAME,MATRIX,LMKNUM,ReportedValue,ReportedValue02,ReportedValue03,ReportedValue04,PreparationDate,HISPEC,LabSig,UNNUM) "
                                                                  + "VALUES(?LotNumber,?NAME,?MATRIX,?LMKNUM,?ReportedValue,?ReportedValue02,?ReportedValue03,?ReportedValue04,?PreparationDate,?HISPEC,?LabSig,?UNNUM)";
                cmd2.Parameters.AddWithValue("@LotNumber", passLotNumber);
                cmd2.Parameters.AddWithValue("@NAME", passName);
                cmd2.Parameters.AddWithValue("@MATRIX", passMatrix);
                cmd2.Parameters.AddWithValue("@LMKNUM", passPellalioNum);

                cmd2.Parameters.AddWithValue("@ReportedValue", passReportedValue);
                cmd2.Parameters.AddWithValue("@ReportedValue02", passReportedValue02);
                cmd2.Parameters.AddWithValue("@ReportedValue03", passReportedValue03);
                cmd2.Parameters.AddWithValue("@ReportedValue04", passReportedValue04);

                IFormatProvider culture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                string[] formats = { "M/d/yy", "M/d/yyyy" };
                // The same date-only rule as UpdateCoa applies here: 3/5/2016 parses, while
                // 3/5/2016 12:00:00 AM throws FormatException before the insert runs.
                DateTime myDateTime = DateTime.ParseExact(passPreparationDate, formats, culture, DateTimeStyles.None);
                cmd2.Parameters.AddWithValue("@PreparationDate", myDateTime);

                cmd2.Parameters.AddWithValue("@HISPEC", passHISPEC);
                cmd2.Parameters.AddWithValue("@LabSig", passLabSig);
                cmd2.Parameters.AddWithValue("@UNNUM", passUNNUM);

                cmd2.Connection = mySqlConnection;
                cmd2.ExecuteNonQuery();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                mySqlConnection.Close();

            }

            return getDbboomList;

        }

        /// <summary>
        /// Deletes the rows whose PriKeyCust equals the key; a key that matches nothing deletes
        /// nothing and raises no error. The returned list is always empty.
        /// </summary>
        public static List<DbBoomVar> DeleteCoa(string boomPriKeyCust)
        {

            List<DbBoomVar> getDbboomList = new List<DbBoomVar>();
            MySqlConnection mySqlConnection = GetConnection();

            try
            {
                string getSql = "DELETE from PELLALIO_CustomerCOA2016 WHERE PriKeyCust=@PriKeyId;";

                mySqlConnection.Open();

                
                MySqlCommand cmd2 = new MySqlCommand();
                cmd2.CommandText = getSql;
                cmd2.Parameters.AddWithValue("@PriKeyId", boomPriKeyCust ?? "");

                cmd2.Connection = mySqlConnection;
                cmd2.ExecuteNonQuery();

            }
            catch (MySqlException ex)
            {

                throw ex;

            }
            finally
            {

                mySqlConnection.Close();

            }
            return getDbboomList;

        }



    }


}
