/*
 * Maps rows of the Users table to objects: load fills the fields from the row matching userID,
 * store inserts or updates depending on whether that key already has a row, and delete removes it.
 * Each instance method either uses the connection passed to the constructor, which it leaves open,
 * or opens its own through DBUtil and closes it in a finally block. Passwords are kept as a Base64
 * SHA-256 digest of the text plus a fixed salt, and isPasswordValid hashes the candidate to
 * compare. Static helpers list users, find an ID by name and count rows with permissionLevel 4.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Data;
using Utility;

namespace DataBeans
{
    public class Db_Users : IDataBean
    {
        /// <summary>
        /// Set only by the one-argument constructor; the caller opened it and is responsible for
        /// closing it.
        /// </summary>
        private OleDbConnection externalConnection;
        private bool useSuppliedConnection;
        private long userID;
        private String userName;
        private String userPassword;
        private Object permissionLevel;
        private Object systemOwnedID;

        public Db_Users()
        {
            useSuppliedConnection = false;
        }

        public Db_Users(OleDbConnection cn)
        {
            externalConnection = cn;
            useSuppliedConnection = true;
        }

        /// <summary>
        /// The column list matches what setFromReader reads. The trailing space lets callers append
        /// a WHERE clause directly.
        /// </summary>
        private static string selectSQL =
            "select userID, userName, userPassword, permissionLevel, systemOwnedID " +
            " FROM Users ";

        /// <summary>
        /// Nothing is cleared first, so if no row has this userID, every field keeps its current
        /// value.
        /// </summary>
        public void load()
        {
            refresh(getUserID());
        }

        private void refresh(long pkey)
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            // OleDb binds ? placeholders by position and ignores parameter names, so the order of
            // the Parameters.Add calls is what counts here and in each command below.
            OleDbCommand cmd = new OleDbCommand(selectSQL + " WHERE userID = ? ", cn);
            cmd.Parameters.Add("@userID", OleDbType.UnsignedBigInt);
            cmd.Parameters[0].Value = pkey;//no point in using nullCheck() for primary key

            OleDbDataReader rdr = null;

            try
            {
                rdr = cmd.ExecuteReader();

                // userID is the key, so at most one row is expected; if there were more, the last
                // one read would win.
                while (rdr.Read())
                {
                    setFromReader(rdr);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (rdr != null)
                    rdr.Close();

                // A supplied connection stays open for the caller's later commands.
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        /// <summary>
        /// Removes only the database row and leaves the fields untouched, so a later store finds a
        /// count of 0 and inserts them again.
        /// </summary>
        public void delete()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();

            try
            {
                OleDbCommand cmd = new OleDbCommand("delete from Users where userID = ?", cn);
                cmd.Parameters.Add("@userID", OleDbType.WChar);
                cmd.Parameters[0].Value = getUserID();

                cmd.ExecuteNonQuery();
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        public void store()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            try
            {
                // getCount runs its own command first. Without a supplied connection, it opens and
                // closes a second connection before this method's insert or update.
                if (getCount() == 0) // count == 0 then the given pk doesn't exists 
                {
                    // userID is left out of the insert, so its value comes from the database side.
                    // The new value is not read back, so this object's userID stays as it was, for
                    // example 0 on a fresh instance.
                    String sql = "insert into Users (" +
                        "userName, userPassword, permissionLevel, systemOwnedID" +
                        ")  values (?,?,?,?) ";
                    OleDbCommand cmd = new OleDbCommand(sql, cn);

                    cmd.Parameters.Add("@userName", OleDbType.WChar);
                    cmd.Parameters[0].Value = DBUtil.nullCheck(getUserName());

                    cmd.Parameters.Add("@userPassword", OleDbType.WChar);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(getUserPassword());

                    cmd.Parameters.Add("@permissionLevel", OleDbType.UnsignedBigInt);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(getPermissionLevel());

                    cmd.Parameters.Add("@systemOwnedID", OleDbType.Integer);
                    cmd.Parameters[3].Value = DBUtil.nullCheck(getSystemOwnedID());

                    cmd.ExecuteNonQuery();

                }
                else
                {
                    // The five values must be added in placeholder order, with userID last for the
                    // WHERE clause.
                    String sql = "update Users set " +
                        "userName = ?, userPassword = ?, permissionLevel = ?, systemOwnedID = ? " +
                        " where userID = ?";
                    OleDbCommand cmd = new OleDbCommand(sql, cn);

                    cmd.Parameters.Add("@userName", OleDbType.WChar);
                    cmd.Parameters[0].Value = DBUtil.nullCheck(getUserName());

                    cmd.Parameters.Add("@userPassword", OleDbType.WChar);
                    cmd.Parameters[1].Value = DBUtil.nullCheck(getUserPassword());

                    cmd.Parameters.Add("@permissionLevel", OleDbType.Integer);
                    cmd.Parameters[2].Value = DBUtil.nullCheck(getPermissionLevel());

                    cmd.Parameters.Add("@systemOwnedID", OleDbType.Integer);
                    cmd.Parameters[3].Value = DBUtil.nullCheck(getSystemOwnedID());

                    cmd.Parameters.Add("@userID", OleDbType.UnsignedBigInt);
                    cmd.Parameters[4].Value = DBUtil.nullCheck(getUserID());

                    cmd.ExecuteNonQuery();

                }

            }
            finally
            {
                if (!useSuppliedConnection)
                    cn.Close();
            }
        }

        /// <summary>
        /// Gives 0 or 1 for a key column; store treats 0 as the row not existing yet.
        /// </summary>
        public int getCount()
        {
            OleDbConnection cn = useSuppliedConnection ? externalConnection : DBUtil.GetConnection();
            int retVal = 0;
            try
            {
                String sql = " select  COUNT(*)  from Users where userID = ?";
                OleDbCommand cmd = new OleDbCommand(sql, cn);
                cmd.Parameters.Add("@userID", OleDbType.UnsignedBigInt);
                cmd.Parameters[0].Value = DBUtil.nullCheck(getUserID());

                retVal = Convert.ToInt32(cmd.ExecuteScalar());

            }
            finally
            {
                if (!useSuppliedConnection)
                    cn.Close();
            }
            return retVal;
        }

        /// <summary>
        /// The boxed userID must be a 32-bit integer for this cast to succeed; setUserID then
        /// widens it to long.
        /// </summary>
        private void setFromReader(OleDbDataReader rdr)
        {
            try
            {
                int pkeyVar = (int)rdr["userID"];

                setUserID(pkeyVar);
                setUserName((String)DBUtil.dbNullCheck(rdr["userName"]));
                // The column already holds the hash, so it goes in unhashed. setUserPassword would
                // hash it a second time and make isPasswordValid fail.
                setUserPasswordNoHash((String)DBUtil.dbNullCheck(rdr["userPassword"]));
                setPermissionLevel(DBUtil.dbNullCheck(rdr["permissionLevel"]));
                setSystemOwnedID(DBUtil.dbNullCheck(rdr["systemOwnedID"]));
            }
            catch (Exception exc)
            {
                throw exc;
            }
        }

        /// <summary>
        /// The short form is just the user name, or an empty string when the name is null.
        /// </summary>
        public override String ToString()
        {
            return ToString(false);
        }

        public long getUserID()
        {
            return this.userID;
        }

        public void setUserID(long userID)
        {
            this.userID = userID;
        }

        public string getUserName()
        {
            return this.userName;
        }

        public void setUserName(string userName)
        {
            this.userName = userName;
        }

        public string getUserPassword()
        {
            return this.userPassword;
        }

        /// <summary>
        /// Stores the hash of the given text, not the text itself, so getUserPassword afterwards
        /// returns the Base64 digest.
        /// </summary>
        public void setUserPassword(string userPassword)
        {
            this.userPassword = getEncryptedPassword(userPassword);
        }

        public void setUserPasswordNoHash(string userPassword)
        {
            this.userPassword = userPassword;
        }

        public Object getPermissionLevel()
        {
            return this.permissionLevel;
        }

        public void setPermissionLevel(Object permissionLevel)
        {
            this.permissionLevel = permissionLevel;
        }

        public Object getSystemOwnedID()
        {
            return this.systemOwnedID;
        }

        public void setSystemOwnedID(Object systemOwnedID)
        {
            this.systemOwnedID = systemOwnedID;
        }

        /// <summary>
        /// Returns -1 when no row has that name; if several rows share it, the ID from the last row
        /// read wins. A null cn makes this method open and close its own connection.
        /// </summary>
        public static int getUserIDByName(OleDbConnection cn, string userName)
        {
            int iRetVal = -1;
            string cmdText = "select userID FROM Users where userName = ?";

            bool bUsingSuppliedCn = false;
            if (cn != null)
            {
                bUsingSuppliedCn = true;
            }
            else
                cn = DBUtil.GetConnection();

            OleDbCommand cmd = new OleDbCommand(cmdText, cn);
            cmd.Parameters.Add("@userName", OleDbType.WChar);
            cmd.Parameters[0].Value = userName;

            OleDbDataReader rdr = null;

            try
            {
                rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    iRetVal = (int)rdr["userID"];
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (rdr != null)
                    rdr.Close();
                if (!bUsingSuppliedCn)
                    cn.Close();
            }

            return iRetVal;
        }

        /// <summary>
        /// hashType 512 selects SHA-512, and any other value uses SHA-256. The input is the plain
        /// bytes followed by the salt: a 3-byte text and a 2-byte salt give a 5-byte buffer with
        /// the salt at indexes 3 and 4. The digest is 32 bytes for SHA-256 and 64 for SHA-512.
        /// </summary>
        public static byte[] GenerateSaltedHash(int hashType, byte[] plainText, byte[] salt)
        {
            System.Security.Cryptography.HashAlgorithm algorithm;

            if (hashType == 256)
                algorithm = new System.Security.Cryptography.SHA256Managed();
            else if (hashType == 512)
                algorithm = new System.Security.Cryptography.SHA512Managed();
            else
                algorithm = new System.Security.Cryptography.SHA256Managed();

            byte[] plainTextWithSaltBytes = new byte[plainText.Length + salt.Length];

            for (int i = 0; i < plainText.Length; i++)
            {
                plainTextWithSaltBytes[i] = plainText[i];
            }
            for (int i = 0; i < salt.Length; i++)
            {
                plainTextWithSaltBytes[plainText.Length + i] = salt[i];
            }

            return algorithm.ComputeHash(plainTextWithSaltBytes);
        }

        /// <summary>
        /// Both strings are UTF-8 encoded, and the 32-byte SHA-256 digest becomes a 44-character
        /// Base64 string, the form kept in userPassword. A null password makes GetBytes throw.
        /// </summary>
        private static string getEncryptedPassword(string password)
        {
            byte[] passBytes = System.Text.Encoding.UTF8.GetBytes(password);
            byte[] saltBytes = System.Text.Encoding.UTF8.GetBytes("PASSWORD_SALT_PLACEHOLDER");

            byte[] hashBytes = GenerateSaltedHash(256, passBytes, saltBytes);

            string hash = System.Convert.ToBase64String(hashBytes);

            return hash;
        }

        /// <summary>
        /// The verbose form also prints the stored password hash.
        /// </summary>
        public string ToString(bool verbose)
        {
            StringBuilder sb = new StringBuilder(300);  // 300 char initially
            if (verbose)
            {
                sb.Append("Table: [Users]\r\n");
                sb.Append("UserID = " + getUserID() + "\r\n");
                sb.Append("UserName = " + getUserName() + "\r\n");
                sb.Append("UserPassword = " + getUserPassword() + "\r\n");
                sb.Append("PermissionLevel = " + getPermissionLevel() + "\r\n");
                sb.Append("SystemOwnedID = " + getSystemOwnedID() + "\r\n");

            }
            else
            {
                sb.Append(this.getUserName());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Because the salt is fixed, the same text always gives the same hash, so a match means
        /// the candidate equals the text that was set. A null stored password never matches.
        /// </summary>
        public bool isPasswordValid(String password)
        {
            String encryptedPass = getEncryptedPassword(password);

            bool result = String.Compare(encryptedPass, getUserPassword()) == 0;

            return result;
        }
        /// <summary>
        /// Rows without a user name are skipped, and the rest come back sorted by name.
        /// </summary>
        public static ArrayList getAllUsers(OleDbConnection cn)
        {
            bool bCnWasSupplied = false;
            ArrayList list = new ArrayList();

            if (cn != null)
            {
                // cn is not null, then keep the value so we remember not to
                // open or close the pass db connection
                bCnWasSupplied = true;
            }
            else
                cn = DBUtil.GetConnection();

            OleDbCommand cmd = new OleDbCommand(selectSQL +
                " WHERE userName Is Not Null " +
                "ORDER BY userName", cn);

            OleDbDataReader rdr = null;

            try
            {
                rdr = cmd.ExecuteReader();

                while (rdr.Read())
                {
                    // Each row becomes an instance made with the default constructor, so its later
                    // load or store opens its own connections instead of reusing cn.
                    Db_Users peep = new Db_Users();
                    peep.setFromReader(rdr);
                    list.Add(peep);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (rdr != null)
                    rdr.Close();
                if (!bCnWasSupplied)
                    cn.Close();
            }

            return list;
        }

        public static int getCountOfAdminUsers(OleDbConnection cn)
        {
            bool bCnWasSupplied = false;
            int retVal = 0;
            if (cn != null)
            {
                // cn is not null, then keep the value so we remember not to
                // open or close the pass db connection
                bCnWasSupplied = true;
            }
            else
                cn = DBUtil.GetConnection();
            try
            {
                // Counts rows whose permissionLevel is 4 and whose userID is set.
                String sql = " select  COUNT(*)  from Users where userID Is Not Null and permissionLevel = 4";
                OleDbCommand cmd = new OleDbCommand(sql, cn);

                retVal = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (!bCnWasSupplied)
                    cn.Close();
            }

            return retVal;
        }
    }

}
