using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using FenvoBex.TruNav.Setup.HelperLibrary.Properties;

namespace FenvoBex.TruNav.Setup.HelperLibrary
{
    /// <summary>
    /// Helper class used to install the database of a clean install.
    /// </summary>
    internal class InstallDBHelper
    {
        /// <summary>
        /// Replaces every occurrence of the token, even inside other words, then normalizes all
        /// line endings to CRLF.
        /// </summary>
        private static String CorrectTokensOnScript(String sqlScript, String databaseName)
        {
            const String DBNAME_TOKEN = "DBInstanceName";

            sqlScript = sqlScript.Replace(DBNAME_TOKEN, databaseName);

            //Replace " \r \n" with a constant.
            sqlScript = sqlScript.Replace("\r\n", "@#$%NEWLINE%$#@");  //OS Windows
            sqlScript = sqlScript.Replace("\r", "@#$%NEWLINE%$#@");    //OS Apple / MAC
            sqlScript = sqlScript.Replace("\n", "@#$%NEWLINE%$#@");    //OS Unix
            sqlScript = sqlScript.Replace("@#$%NEWLINE%$#@", "\r\n");

            return sqlScript;
        }

        /// <summary>
        /// Splits the script on lines holding only GO and runs each batch on one command; a failing
        /// batch throws and stops the rest.
        /// </summary>
        private static void RunScript(SqlConnection connection, string sqlScript)
        {
            //GO is not a real SQL keyword.  It is only a token that specifies that SQL has finished processing the batch.
            SqlCommand sqlCommand = connection.CreateCommand();
            sqlCommand.CommandType = CommandType.Text;

            // Batches split only on lines that hold GO alone (any case, blanks around it).
            var sqlCommands = Regex.Split(sqlScript, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            foreach (var cmd in sqlCommands)
            {
                if (cmd.Trim() != string.Empty)
                {
                    sqlCommand.CommandText = cmd;
                    sqlCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
