/*
 * Maps one row of a Firebird LIST_DETAILS table to an object and back. Int32.MinValue stands for
 * "no value" throughout: ClearFields sets every field to it, the _t string properties show it as
 * an empty string, Insert and Update send it as NULL, and FindByID turns NULL columns back into
 * it. Insert, Update and FindByID work on the instance's fields, while the static methods delete,
 * list or number rows by key. Errors raised while a command runs are caught and shown in a message
 * box. The method then returns false, an empty or partial list, or 1, instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using FirebirdSql.Data.FirebirdClient;
using miravelLibDbFirebird;

namespace QuickPriceList
{
    public class clsLIST_DETAILS
    {

        /// <summary>
        /// Each field holds Int32.MinValue when it is unset or NULL in the database.
        /// </summary>
        private int mLSD_ID;
        private int mLSD_LST_ID;
        private int mLSD_ITM_ID;
        private int mLSD_GROUP_XOFFSET;

        public clsLIST_DETAILS()
        {
            // ClearFields runs before DefaultValues, so anything DefaultValues sets overrides the
            // MinValue sentinels.
            ClearFields();
            DefaultValues();
        }


        public int LSD_ID { get { return mLSD_ID; } set { mLSD_ID = value; } }
/// <summary>
/// Text view of LSD_ID: MinValue reads as "". A setter value Convert.ToInt32 cannot parse ("",
/// "abc", or "3000000000", which overflows) stores MinValue. A null string stores 0, since
/// Convert.ToInt32 returns 0 for null. The other _t properties follow the same pattern.
/// </summary>
public string LSD_ID_t { get { if (mLSD_ID == Int32.MinValue) return ""; else return mLSD_ID.ToString(); } set { try { mLSD_ID = Convert.ToInt32(value); } catch { mLSD_ID = Int32.MinValue; } } }


        public int LSD_LST_ID { get { return mLSD_LST_ID; } set { mLSD_LST_ID = value; } }
public string LSD_LST_ID_t { get { if (mLSD_LST_ID == Int32.MinValue) return ""; else return mLSD_LST_ID.ToString(); } set { try { mLSD_LST_ID = Convert.ToInt32(value); } catch { mLSD_LST_ID = Int32.MinValue; } } }


        public int LSD_ITM_ID { get { return mLSD_ITM_ID; } set { mLSD_ITM_ID = value; } }
public string LSD_ITM_ID_t { get { if (mLSD_ITM_ID == Int32.MinValue) return ""; else return mLSD_ITM_ID.ToString(); } set { try { mLSD_ITM_ID = Convert.ToInt32(value); } catch { mLSD_ITM_ID = Int32.MinValue; } } }


        public int LSD_GROUP_XOFFSET { get { return mLSD_GROUP_XOFFSET; } set { mLSD_GROUP_XOFFSET = value; } }
public string LSD_GROUP_XOFFSET_t { get { if (mLSD_GROUP_XOFFSET == Int32.MinValue) return ""; else return mLSD_GROUP_XOFFSET.ToString(); } set { try { mLSD_GROUP_XOFFSET = Convert.ToInt32(value); } catch { mLSD_GROUP_XOFFSET = Int32.MinValue; } } }


        /// <summary>
        /// Insert this instance into the database.
        /// </summary>
        /// <returns>True if success, False if failed</returns>
        public bool Insert()
        {
            
            // The command is built outside the try, so a failure while getting the connection
            // reaches the caller rather than the message box.
            FbCommand insertCommand = new FbCommand("LIST_DETAILS_INSERT", clsDB.GetConnection());
			insertCommand.CommandType = System.Data.CommandType.StoredProcedure;
            
            try
            {

                // Each MinValue field is sent as DBNull so the column is stored as NULL. LSD_ID is
                // not passed in; it is read back from the procedure's result below.
                if (mLSD_LST_ID == Int32.MinValue)
                    insertCommand.Parameters.Add("IN_LSD_LST_ID", FbDbType.Integer).Value = DBNull.Value;
                else
                    insertCommand.Parameters.Add("IN_LSD_LST_ID", FbDbType.Integer).Value = mLSD_LST_ID;

                if (mLSD_ITM_ID == Int32.MinValue)
                    insertCommand.Parameters.Add("IN_LSD_ITM_ID", FbDbType.Integer).Value = DBNull.Value;
                else
                    insertCommand.Parameters.Add("IN_LSD_ITM_ID", FbDbType.Integer).Value = mLSD_ITM_ID;

                if (mLSD_GROUP_XOFFSET == Int32.MinValue)
                    insertCommand.Parameters.Add("IN_LSD_GROUP_XOFFSET", FbDbType.Integer).Value = DBNull.Value;
                else
                    insertCommand.Parameters.Add("IN_LSD_GROUP_XOFFSET", FbDbType.Integer).Value = mLSD_GROUP_XOFFSET;

// The first column of the procedure's first result row becomes this object's LSD_ID, so a later
// Update on this instance targets the new row.
mLSD_ID = Convert.ToInt32(insertCommand.ExecuteScalar());

                return true;
            }
            catch (Exception ex)
            {

                MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Update this instance into the database.
        /// </summary>
        /// <returns>True if success, False if failed</returns>
        public bool Update()
        {
            FbCommand updateCommand = new FbCommand("LIST_DETAILS_UPDATE", clsDB.GetConnection());
			updateCommand.CommandType = System.Data.CommandType.StoredProcedure;

            try
            {
                // All four fields are passed, with MinValue sent as NULL; IN_LSD_ID carries the
                // key obtained from Insert or FindByID.
                if (mLSD_ID == Int32.MinValue)
                    updateCommand.Parameters.Add("IN_LSD_ID", FbDbType.Integer).Value = DBNull.Value;
                else
                updateCommand.Parameters.Add("IN_LSD_ID", FbDbType.Integer).Value = mLSD_ID;
if (mLSD_LST_ID == Int32.MinValue)
                    updateCommand.Parameters.Add("IN_LSD_LST_ID", FbDbType.Integer).Value = DBNull.Value;
                else
                updateCommand.Parameters.Add("IN_LSD_LST_ID", FbDbType.Integer).Value = mLSD_LST_ID;
if (mLSD_ITM_ID == Int32.MinValue)
                    updateCommand.Parameters.Add("IN_LSD_ITM_ID", FbDbType.Integer).Value = DBNull.Value;
                else
                updateCommand.Parameters.Add("IN_LSD_ITM_ID", FbDbType.Integer).Value = mLSD_ITM_ID;
if (mLSD_GROUP_XOFFSET == Int32.MinValue)
                    updateCommand.Parameters.Add("IN_LSD_GROUP_XOFFSET", FbDbType.Integer).Value = DBNull.Value;
                else
                updateCommand.Parameters.Add("IN_LSD_GROUP_XOFFSET", FbDbType.Integer).Value = mLSD_GROUP_XOFFSET;

                updateCommand.ExecuteScalar();

                // true only means the procedure ran without an exception; the value returned by
                // ExecuteScalar is not checked.
                return true;

            }
            catch (Exception ex)
            {
               MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

       /// <summary>
       /// This function deletes a LIST_DETAILS from the database.
       /// </summary>
       /// <param name="id">The LIST_DETAILS ID. (auto number)</param>
       /// <returns>True if successful, False if not</returns>
       public static bool Delete(int id)
        {
            
            FbCommand deleteCommand = clsDB.GetConnection().CreateCommand();
            // The ID is bound as a parameter rather than pasted into the SQL text.
            deleteCommand.CommandText = "DELETE FROM LIST_DETAILS WHERE LSD_ID=@id";
            deleteCommand.Parameters.Add("@id", FbDbType.Integer).Value = id;
          

            try
            {
            deleteCommand.ExecuteNonQuery();
            // Returns true even when no row had this ID, since the affected-row count from
            // ExecuteNonQuery is ignored.
            return true;
         
            }
            catch (Exception ex)
            {
               MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// This function deletes all the LIST_DETAILS of a price list from the database.
        /// </summary>
        /// <param name="price_list_id">The price list ID.</param>
        /// <returns>True if successful, False if not</returns>
        public static bool DeletePriceList(int price_list_id)
        {

            FbCommand deleteCommand = clsDB.GetConnection().CreateCommand();
            // Removes every detail row of one price list in a single statement; an unknown list ID
            // deletes nothing and still returns true.
            deleteCommand.CommandText = "DELETE FROM LIST_DETAILS WHERE LSD_LST_ID=@price_list_id";
            deleteCommand.Parameters.Add("@price_list_id", FbDbType.Integer).Value = price_list_id;


            try
            {
                deleteCommand.ExecuteNonQuery();
                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }


        /// <summary>
        /// This function finds a clsLIST_DETAILS via its ID (Primary key). If a record is found, the clsLIST_DETAILS fields
        /// are filled with data
        /// </summary>
        /// <param name="id">The LIST_DETAILS ID. (auto number)</param>
        /// <returns>True if successful, False if not</returns>
        public bool FindByID(int id)
        {
            bool found = false;

            FbCommand selectCommand = clsDB.GetConnection().CreateCommand();
            selectCommand.CommandText = "SELECT * FROM LIST_DETAILS WHERE LSD_ID=@id";
            selectCommand.Parameters.Add("@id", FbDbType.Integer).Value = id;

            try
            {
                FbDataReader myReader = selectCommand.ExecuteReader();
                // Only the first matching row is read. When nothing matches, the fields keep their
                // previous values and false is returned.
                if (myReader.Read())
                {
                    
                        // Each NULL column maps back to MinValue, mirroring how Insert and Update
                        // send MinValue as NULL.
                        if (Convert.IsDBNull(myReader["LSD_ID"]))
                        mLSD_ID= Int32.MinValue;
                    else
                        mLSD_ID= Convert.ToInt32(myReader["LSD_ID"]);
if (Convert.IsDBNull(myReader["LSD_LST_ID"]))
                        mLSD_LST_ID= Int32.MinValue;
                    else
                        mLSD_LST_ID= Convert.ToInt32(myReader["LSD_LST_ID"]);
if (Convert.IsDBNull(myReader["LSD_ITM_ID"]))
                        mLSD_ITM_ID= Int32.MinValue;
                    else
                        mLSD_ITM_ID= Convert.ToInt32(myReader["LSD_ITM_ID"]);
if (Convert.IsDBNull(myReader["LSD_GROUP_XOFFSET"]))
                        mLSD_GROUP_XOFFSET= Int32.MinValue;
                    else
                        mLSD_GROUP_XOFFSET= Convert.ToInt32(myReader["LSD_GROUP_XOFFSET"]);

                    found = true;
                }
                myReader.Close();
            }
            catch (Exception ex)
            {
               MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
       
        
            return found;
        }
        /// <summary>
        /// Return the LIST_DETAILS rows of a price list
        /// </summary>
        /// <returns>An ArrayList holding references to the clsLIST_DETAILS of the given price list.</returns>
        public static ArrayList GetList(int main_id)
        {
            ArrayList myArrayList = new ArrayList();


            FbCommand selectCommand = clsDB.GetConnection().CreateCommand();

            selectCommand.CommandText = "SELECT * FROM LIST_DETAILS WHERE LSD_LST_ID=@main_id ORDER BY LSD_ID";
            selectCommand.Parameters.Add("@main_id", FbDbType.Integer).Value = main_id;

            try
            {
                FbDataReader myReader = selectCommand.ExecuteReader();
                while (myReader.Read())
                {
                    // A fresh object per row, so the returned entries never share field state.
                    clsLIST_DETAILS myLIST_DETAILS = new clsLIST_DETAILS();

                      // Unlike FindByID, these reads do not check for NULL. Convert.ToInt32 throws
                      // on DBNull, and the catch then shows the error and returns the rows
                      // gathered so far.
                      myLIST_DETAILS.mLSD_ID= Convert.ToInt32(myReader["LSD_ID"]);
myLIST_DETAILS.mLSD_LST_ID= Convert.ToInt32(myReader["LSD_LST_ID"]);
myLIST_DETAILS.mLSD_ITM_ID= Convert.ToInt32(myReader["LSD_ITM_ID"]);
myLIST_DETAILS.mLSD_GROUP_XOFFSET= Convert.ToInt32(myReader["LSD_GROUP_XOFFSET"]);

                  myArrayList.Add(myLIST_DETAILS);
                    
                    
                }

                myReader.Close();
            }
            catch (Exception ex)
            {
               MessageBox.Show("\n Database Error: \n\n" + ex.Message, "DataBase", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return myArrayList;
        }


        /// <summary>
        /// Resets every field to the MinValue sentinel, which Insert and Update will send as NULL.
        /// </summary>
        public void ClearFields()
        {

            
            mLSD_ID= Int32.MinValue;
mLSD_LST_ID= Int32.MinValue;
mLSD_ITM_ID= Int32.MinValue;
mLSD_GROUP_XOFFSET= Int32.MinValue;

        }

       public void DefaultValues()
        {

        }

        /// <summary>
        /// Returns MAX(LSD_ID) + 1; for example, 41 gives 42. On an empty table MAX yields NULL,
        /// the (int) cast throws, and the catch returns 1. Any other error also gives 1.
        /// </summary>
        public static int GetNextID(int year)
        {
            FbCommand selectCommand = clsDB.GetConnection().CreateCommand();

            selectCommand.CommandText = String.Format("SELECT MAX(LSD_ID) FROM LIST_DETAILS");

            try
            {
                int x = (int)selectCommand.ExecuteScalar();
                return x + 1;
            }
            catch
            { 
            
            }
            return 1;
        }

      
    }

   
}
