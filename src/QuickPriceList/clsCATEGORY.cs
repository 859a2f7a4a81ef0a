/*
 * Maps rows of the Firebird table TCATEGORY to and from one in-memory category record. Insert and
 * Update send every field to stored procedures. Finds, deletes and lists use SQL text.
 * Int32.MinValue stands for a missing number and null for a missing image; both travel to and from
 * the database as NULL. sPrimeData is the single row-to-object mapper shared by both finds and
 * GetList. Every database error is shown in a message box and reported as false or an empty or
 * short list, so callers never see an exception from these methods.
 */
using System;
using System.Collections;
using System.Data;

using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace QuickPriceList
{
    public class clsCATEGORY
    {
        private string _cat_ID;
        private String _cat_name;
        /// <summary>
        /// Int32.MinValue here means no value. ClearFields sets it, and a NULL column reads back as
        /// it. Insert and Update write it as NULL, and the text property shows it as "".
        /// </summary>
        private Int32 _cat_progress_category;
        private Int32 _cat_progress_subcategory;
        /// <summary>
        /// A null array means no image and is written as DBNull. Otherwise it holds whatever bytes
        /// the CAT_IMAGE column returned.
        /// </summary>
        private byte[] _cat_image;
        private byte[] _cat_thumb_image;

        /// <summary>
        /// Starts the object in the cleared state, with empty strings, MinValue numbers and null
        /// images. This lets Insert and Update call Trim on the strings without a null check.
        /// </summary>
        public clsCATEGORY()
        {
            ClearFields();
        }

        #region Access Methods
        public String CAT_ID
        {
            get { return _cat_ID; }
            set { _cat_ID = value; }
        }

        public String CAT_NAME
        {
            get { return _cat_name; }
            set { _cat_name = value; }
        }

        public Int32 CAT_PROGRESS_CATEGORY
        {
            get { return _cat_progress_category; }
            set { _cat_progress_category = value; }
        }

        /// <summary>
        /// Text view of the category number for form fields. The getter turns the MinValue sentinel
        /// into "". The setter turns any text Convert.ToInt32 rejects back into the sentinel, e.g.
        /// "" or "abc" or "99999999999". A null string converts to 0 rather than to the sentinel.
        /// </summary>
        public String CAT_PROGRESS_CATEGORY_t
        {
            get
            {
                if (_cat_progress_category == Int32.MinValue)
                    return "";
                return _cat_progress_category.ToString();
            }

            set
            {
                try
                {
                    _cat_progress_category = Convert.ToInt32(value);
                }
                catch
                {
                    _cat_progress_category = Int32.MinValue;
                }
            }
        }

        public Int32 CAT_PROGRESS_SUBCATEGORY
        {
            get { return _cat_progress_subcategory; }
            set { _cat_progress_subcategory = value; }
        }

        /// <summary>
        /// Same text mapping as CAT_PROGRESS_CATEGORY_t, applied to the subcategory number.
        /// </summary>
        public String CAT_PROGRESS_SUBCATEGORY_t
        {
            get
            {
                if (_cat_progress_subcategory == Int32.MinValue)
                    return "";
                return _cat_progress_subcategory.ToString();
            }

            set
            {
                try
                {
                    _cat_progress_subcategory = Convert.ToInt32(value);
                }
                catch
                {
                    _cat_progress_subcategory = Int32.MinValue;
                }
            }
        }

        public byte[] CAT_IMAGE
        {
            get { return _cat_image; }
            set { _cat_image = value; }
        }

        public byte[] CAT_THUMB_IMAGE
        {
            get { return _cat_thumb_image; }
            set { _cat_thumb_image = value; }
        }
        #endregion //END Access methods


        // private methods
        private static bool sPrimeData(FbDataReader fbReader, clsCATEGORY item)
        {
            // Copies the current reader row into item. The row must have all six columns. Any
            // failure shows the message and returns false, possibly leaving item partly filled.
            try
            {
                item.CAT_ID = Convert.ToString(fbReader["CAT_ID"]);
                item.CAT_NAME = Convert.ToString(fbReader["CAT_NAME"]);

                // A NULL column becomes the MinValue sentinel, so a later Update writes NULL back
                // rather than a number.
                if (Convert.IsDBNull(fbReader["CAT_PROGRESS_CATEGORY"]))
                    item.CAT_PROGRESS_CATEGORY = Int32.MinValue;
                else
                    item.CAT_PROGRESS_CATEGORY = Convert.ToInt32(fbReader["CAT_PROGRESS_CATEGORY"]);

                if (Convert.IsDBNull(fbReader["CAT_PROGRESS_SUBCATEGORY"]))
                    item.CAT_PROGRESS_SUBCATEGORY = Int32.MinValue;
                else
                    item.CAT_PROGRESS_SUBCATEGORY = Convert.ToInt32(fbReader["CAT_PROGRESS_SUBCATEGORY"]);

                // The cast needs the provider to return this column as byte[]. Any other type
                // throws InvalidCastException, which the catch below reports.
                if (Convert.IsDBNull(fbReader["CAT_IMAGE"]))
                    item.CAT_IMAGE = null;
                else
                    item.CAT_IMAGE = (byte[])fbReader["CAT_IMAGE"];

                if (Convert.IsDBNull(fbReader["CAT_THUMB_IMAGE"]))
                    item.CAT_THUMB_IMAGE = null;
                else
                    item.CAT_THUMB_IMAGE = (byte[])fbReader["CAT_THUMB_IMAGE"];

                //value assigned
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Overwrites any id and numbers already in the object, keeping only the name and images.
        /// The new category takes the highest existing number plus one, and subcategory 0 marks it
        /// as a main category.
        /// </summary>
        public bool InsertCategory()
        {
            // create id for category
            _cat_progress_category = GetNextCategoryProgress();
            _cat_progress_subcategory = 0;
            // The category's number takes the first three digits and the subcategory the last three,
            // e.g. 42 becomes "042000". This fits the six-character CAT_ID parameter up to 999.
            _cat_ID = String.Format("{0:000}{1:000}", _cat_progress_category, _cat_progress_subcategory);

            return Insert();
        }

        private bool Insert()
        {
            // The stored procedure receives its parameters by name, so they must match the
            // procedure's declared inputs.
            FbCommand fbCmd = new FbCommand("INSERT_CATEGORY", miravelLibDbFirebird.clsDB.GetConnection());
            fbCmd.CommandType = CommandType.StoredProcedure;

            try
            {
                // If a caller has set CAT_ID or CAT_NAME to null, Trim throws here. The catch
                // turns that into the error box and false.
                fbCmd.Parameters.Add("CAT_ID", FbDbType.VarChar, 6).Value = _cat_ID.Trim();
                fbCmd.Parameters.Add("CAT_NAME", FbDbType.VarChar, 40).Value = _cat_name.Trim();

                // Translates the MinValue sentinel into a NULL parameter, mirroring how sPrimeData
                // reads NULL back.
                if (_cat_progress_category == Int32.MinValue)
                    fbCmd.Parameters.Add("CAT_PROGRESS_CATEGORY", FbDbType.Integer).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_PROGRESS_CATEGORY", FbDbType.Integer).Value = _cat_progress_category;

                if (_cat_progress_subcategory == Int32.MinValue)
                    fbCmd.Parameters.Add("CAT_PROGRESS_SUBCATEGORY", FbDbType.Integer).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_PROGRESS_SUBCATEGORY", FbDbType.Integer).Value = _cat_progress_subcategory;

                if (_cat_image == null)
                    fbCmd.Parameters.Add("CAT_IMAGE", FbDbType.Binary).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_IMAGE", FbDbType.Binary).Value = _cat_image;

                if (_cat_thumb_image == null)
                    fbCmd.Parameters.Add("CAT_THUMB_IMAGE", FbDbType.Binary).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_THUMB_IMAGE", FbDbType.Binary).Value = _cat_thumb_image;

                // The scalar result is discarded. Success means only that no exception was thrown.
                fbCmd.ExecuteScalar();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Insert New Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Sends the same six parameters as Insert, but to UPDATE_CATEGORY. CAT_ID and the numbers
        /// are not recomputed here, so they go exactly as the object holds them, usually as loaded
        /// by a find.
        /// </summary>
        public bool Update()
        {
            FbCommand fbCmd = new FbCommand("UPDATE_CATEGORY", miravelLibDbFirebird.clsDB.GetConnection());
            fbCmd.CommandType = CommandType.StoredProcedure;

            try
            {
                fbCmd.Parameters.Add("CAT_ID", FbDbType.VarChar, 6).Value = _cat_ID.Trim();
                fbCmd.Parameters.Add("CAT_NAME", FbDbType.VarChar, 40).Value = _cat_name.Trim();

                if (_cat_progress_category == Int32.MinValue)
                    fbCmd.Parameters.Add("CAT_PROGRESS_CATEGORY", FbDbType.Integer).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_PROGRESS_CATEGORY", FbDbType.Integer).Value = _cat_progress_category;

                if (_cat_progress_subcategory == Int32.MinValue)
                    fbCmd.Parameters.Add("CAT_PROGRESS_SUBCATEGORY", FbDbType.Integer).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_PROGRESS_SUBCATEGORY", FbDbType.Integer).Value = _cat_progress_subcategory;

                if (_cat_image == null)
                    fbCmd.Parameters.Add("CAT_IMAGE", FbDbType.Binary).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_IMAGE", FbDbType.Binary).Value = _cat_image;

                if (_cat_thumb_image == null)
                    fbCmd.Parameters.Add("CAT_THUMB_IMAGE", FbDbType.Binary).Value = System.DBNull.Value;
                else
                    fbCmd.Parameters.Add("CAT_THUMB_IMAGE", FbDbType.Binary).Value = _cat_thumb_image;

                fbCmd.ExecuteScalar();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Update New Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// A null id is sent as "". The result is true whenever the statement runs, even if no row
        /// matched, because the affected-row count is ignored.
        /// </summary>
        public static bool Delete(string id)
        {
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "DELETE FROM TCATEGORY WHERE CAT_ID = @CAT_ID";
            fbCmd.Parameters.AddWithValue("@CAT_ID", id ?? "");

            try
            {
                fbCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Delete Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Runs the same statement as Delete, removing only the row whose CAT_ID equals id.
        /// </summary>
        public static bool DeleteMainCat(string id)
        {
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "DELETE FROM TCATEGORY WHERE CAT_ID = @CAT_ID";
            fbCmd.Parameters.AddWithValue("@CAT_ID", id ?? "");

            try
            {
                fbCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Delete Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        /// <summary>
        /// Has no WHERE clause, so every category row is removed.
        /// </summary>
        public static bool DeleteAll()
        {
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "DELETE FROM TCATEGORY";

            try
            {
                fbCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Delete Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        // find
        public bool FindByID(string id)
        {
            bool flag = false;
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "SELECT CAT_ID, CAT_NAME, CAT_PROGRESS_CATEGORY, CAT_PROGRESS_SUBCATEGORY, CAT_IMAGE, CAT_THUMB_IMAGE"
                              + " FROM TCATEGORY WHERE CAT_ID = @CAT_ID";
            fbCmd.Parameters.AddWithValue("@CAT_ID", id ?? "");

            try
            {
                FbDataReader fbReader = fbCmd.ExecuteReader();
                if (fbReader.Read())
                    flag = sPrimeData(fbReader, this);
                fbReader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Find Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return flag;
        }

        /// <summary>
        /// Matches the name exactly. If several rows share it, only the first row the reader
        /// returns is loaded, and the query sets no order.
        /// </summary>
        public bool FindByName(string name)
        {
            bool flag = false;
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "SELECT CAT_ID, CAT_NAME, CAT_PROGRESS_CATEGORY, CAT_PROGRESS_SUBCATEGORY, CAT_IMAGE, CAT_THUMB_IMAGE"
                              + " FROM TCATEGORY WHERE CAT_NAME = @CAT_NAME";
            fbCmd.Parameters.AddWithValue("@CAT_NAME", name ?? "");
            try
            {
                FbDataReader fbReader = fbCmd.ExecuteReader();
                if (fbReader.Read())
                    flag = sPrimeData(fbReader, this);
                fbReader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Find Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return flag;
        }

        /// <summary>
        /// Restores the empty state the constructor sets. The sentinel values here are what the
        /// text properties and the NULL mapping in Insert and Update recognise.
        /// </summary>
        public void ClearFields()
        {
            _cat_ID = "";
            _cat_name = "";
            _cat_progress_category = Int32.MinValue;
            _cat_progress_subcategory = Int32.MinValue;
            _cat_image = null;
            _cat_thumb_image = null;
        }

        /// <summary>
        /// Returns the highest stored category number plus one, e.g. 41 gives 42. On an empty table
        /// MAX yields NULL, and casting DBNull to Int32 throws, so the catch returns 1 for the
        /// first category. Any other failure also returns 1.
        /// </summary>
        public static Int32 GetNextCategoryProgress()
        {
            // get next progress for new category
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = "SELECT MAX(CAT_PROGRESS_CATEGORY) FROM TCATEGORY";

            try
            {
                Int32 i = (Int32)fbCmd.ExecuteScalar();
                return ++i;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// Runs the given SQL text unchanged. Its result must contain all six columns sPrimeData
        /// reads. At the first row that fails to map, sPrimeData shows its own message and the loop
        /// stops, returning only the rows gathered before it.
        /// </summary>
        public static ArrayList GetList(string sql)
        {
            ArrayList alist = new ArrayList();
            FbCommand fbCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            fbCmd.CommandText = sql;

            try
            {
                FbDataReader fbReader = fbCmd.ExecuteReader();
                while (fbReader.Read())
                {
                    clsCATEGORY item = new clsCATEGORY();
                    if (!sPrimeData(fbReader, item))
                        break;
                    alist.Add(item);
                }
                fbReader.Close();
            }
            catch (Exception e)
            {
                MessageBox.Show("Error Find Category" + "\n\nError Message: " + e.Message, "Invalid Operation", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return alist;
        }

        // get list
        public static ArrayList GetCategoryList()
        {
            // SELECT * supplies every column sPrimeData needs. Because InsertCategory zero-pads
            // ids, ordering by the CAT_ID text matches numeric order, e.g. "002000" before
            // "010000".
            string strSql = "SELECT * FROM TCATEGORY ORDER BY CAT_ID";
            return (GetList(strSql));
        }

    }//CLOSE CLASS

}
