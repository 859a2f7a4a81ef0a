/*
 * Maps one row of the MENU_ITEMS table in a Firebird database to an object and back, using the
 * connection returned by miravelLibDbFirebird.clsDB.GetConnection. Insert, Update and FindByID
 * move a single record between the private fields and the database. Static methods delete, list
 * and count rows, and every read path passes each row through DbToClass. A missing id or price is
 * held as Int32.MinValue or Decimal.MinValue in memory and stored as NULL in the database. Each
 * database method catches its own exceptions and shows the message in a dialog, so callers learn
 * of failure only from a false result, a short list or a zero count.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace QuickPriceList
{
	/// <summary>
	/// La classe della tabella MENU_ITEMS
	/// </summary>
	public class clsMENUITEM
	{
		/// <summary>
		/// Int32.MinValue here means the row has no id; MNU_ID_t shows it as an empty string and
		/// Update sends it as NULL.
		/// </summary>
		private System.Int32	_id;
		private System.String	_catId;
		private System.String	_descrizione;
		private System.String	_descrizioneLong;
		/// <summary>
		/// Decimal.MinValue in any of the four prices means no price: Insert and Update write it as
		/// NULL, and DbToClass reads a NULL price back as Decimal.MinValue.
		/// </summary>
		private System.Decimal	_prezzo1;
		private System.Decimal	_prezzo2;
		private System.Decimal	_prezzo3;
		private System.Decimal	_prezzo4;
		/// <summary>
		/// Null means the item has no photo; DbToClass sets null when the column is NULL.
		/// </summary>
		private System.Byte[]					_foto;

		/// <summary>
		/// Costruttore della classe
		/// </summary>
		public clsMENUITEM() 
		{
			// Both calls set the same values, so a new object starts with id 0, empty strings,
			// prices of 0 (not the no-price marker) and no photo.
			ClearFields();
			DefaultValues();
		}
		/// <summary>
		/// INT PK
		/// </summary>
		public System.Int32 MNU_ID
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// INT PK
		/// </summary>
		public System.String MNU_ID_t
		{
			get { 
						// The no-id marker is shown as an empty string rather than the number
						// -2147483648.
						if (_id == System.Int32.MinValue) return "";
			return _id.ToString();
			}
			set { 
				try { 
				// Convert.ToInt32 turns a null string into 0, and text that cannot be parsed lands
				// in the catch; for example "42" gives 42, null gives 0 and "abc" gives
				// Int32.MinValue.
				_id = Convert.ToInt32(value); 
				} catch { _id = System.Int32.MinValue; } 
			}
		}
		/// <summary>
		/// VARCHAR(40)
		/// </summary>
		public System.String MNU_DESCRIZIONE
		{
			get { return _descrizione; }
			set { _descrizione = value; }
		}
		/// <summary>
		/// VARCHAR(512)
		/// </summary>
		public System.String MNU_DESCRIZIONE_LONG
		{
			get { return _descrizioneLong; }
			set { _descrizioneLong = value; }
		}
		/// <summary>
		/// VARCHAR(6)
		/// </summary>
		public System.String MNU_CAT_ID
		{
			get { return _catId; }
			set { _catId = value; }
		}
		/// <summary>
		/// NUMERIC(9,2)
		/// </summary>
		public System.Decimal MNU_PREZZO1
		{
			get { return _prezzo1; }
			set { _prezzo1 = value; }
		}
		/// <summary>
		/// NUMERIC(9,2)
		/// </summary>
		public System.Decimal MNU_PREZZO2
		{
			get { return _prezzo2; }
			set { _prezzo2 = value; }
		}
		/// <summary>
		/// NUMERIC(9,2)
		/// </summary>
		public System.Decimal MNU_PREZZO3
		{
			get { return _prezzo3; }
			set { _prezzo3 = value; }
		}
		/// <summary>
		/// NUMERIC(9,2)
		/// </summary>
		public System.Decimal MNU_PREZZO4
		{
			get { return _prezzo4; }
			set { _prezzo4 = value; }
		}
		public System.Byte[] MNU_FOTO
		{
			get { return _foto; }
			set { _foto = value; }
		}
		/// <summary>
		/// Inserisce un recordo nella tabella MENU_ITEMS
		/// </summary>
		public  bool Insert()
		{
			// The stored procedure MENU_ITEMS_INSERT receives every field except the id, which the
			// database supplies.
			FbCommand cmd = new FbCommand("MENU_ITEMS_INSERT", miravelLibDbFirebird.clsDB.GetConnection());
			cmd.CommandType = CommandType.StoredProcedure;
			try
			{
				// Each text field is trimmed before it is sent, so a null string throws here,
				// which leads to the error dialog and a false result.
				cmd.Parameters.Add("MNU_CAT_ID", FbDbType.VarChar, 6).Value = _catId.Trim();
				cmd.Parameters.Add("MNU_DESCRIZIONE", FbDbType.VarChar, 40).Value = _descrizione.Trim();
				cmd.Parameters.Add("MNU_DESCRIZIONE_LONG", FbDbType.VarChar, 512).Value = _descrizioneLong.Trim();
								// A price of 0 from a fresh object is sent as 0; only
								// Decimal.MinValue becomes NULL.
								if (_prezzo1 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO1", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO1", FbDbType.Decimal).Value = _prezzo1; 
								if (_prezzo2 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO2", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO2", FbDbType.Decimal).Value = _prezzo2; 
								if (_prezzo3 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO3", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO3", FbDbType.Decimal).Value = _prezzo3; 
								if (_prezzo4 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO4", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO4", FbDbType.Decimal).Value = _prezzo4; 
				// A null photo is passed through as a null parameter value.
				cmd.Parameters.Add("MNU_FOTO", FbDbType.Binary).Value = _foto;
				// The first value the procedure returns becomes this object's id, so after a
				// successful Insert the object can be passed to Update or compared with FindByID
				// results.
				_id = Convert.ToInt32(cmd.ExecuteScalar());
				return true;
			}
			catch (Exception err)
			{
				// Any failure, whether from the parameters or the procedure, ends up here, and the
				// method falls through to return false.
				MessageBox.Show("ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}
		/// <summary>
		/// Aggiorna un recordo nella tabella MENU_ITEMS
		/// </summary>
		public bool Update()
		{
			FbCommand cmd = new FbCommand("MENU_ITEMS_UPDATE", miravelLibDbFirebird.clsDB.GetConnection());
			cmd.CommandType = CommandType.StoredProcedure;
			try
			{
				// An object with no id sends NULL as the key to MENU_ITEMS_UPDATE.
				if (_id == System.Int32.MinValue) cmd.Parameters.Add("MNU_ID", FbDbType.Integer).Value = System.DBNull.Value;
				else cmd.Parameters.Add("MNU_ID", FbDbType.Integer).Value = _id;
				cmd.Parameters.Add("MNU_CAT_ID", FbDbType.VarChar, 6).Value = _catId.Trim();
				cmd.Parameters.Add("MNU_DESCRIZIONE", FbDbType.VarChar, 40).Value = _descrizione.Trim();
				cmd.Parameters.Add("MNU_DESCRIZIONE_LONG", FbDbType.VarChar, 512).Value = _descrizioneLong.Trim();
								if (_prezzo1 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO1", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO1", FbDbType.Decimal).Value = _prezzo1; 
								if (_prezzo2 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO2", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO2", FbDbType.Decimal).Value = _prezzo2; 
								if (_prezzo3 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO3", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO3", FbDbType.Decimal).Value = _prezzo3; 
								if (_prezzo4 == System.Decimal.MinValue) cmd.Parameters.Add("MNU_PREZZO4", FbDbType.Decimal).Value = System.DBNull.Value; 
				else cmd.Parameters.Add("MNU_PREZZO4", FbDbType.Decimal).Value = _prezzo4; 
				cmd.Parameters.Add("MNU_FOTO", FbDbType.Binary).Value = _foto;
				// The procedure's result is ignored; success means only that no exception was
				// raised, not that a row matched the id.
				cmd.ExecuteScalar();
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}
		/// <summary>
		/// Cancella un recordo nella tabella MENU_ITEMS
		/// </summary>
		public static bool Delete(int id)
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			// Because id is an int, only digits and a minus sign can reach the SQL text.
			cmd.CommandText = "DELETE FROM MENU_ITEMS WHERE MNU_ID = " + id;
			try
			{
				// A statement that matches no row still completes without an exception, so a
				// missing id also returns true.
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}
		/// <summary>
		/// Cancella tutti i records nella tabella MENU_ITEMS
		/// </summary>
		public static bool DeleteAll()
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			// Removes every row in the table with no filter.
			cmd.CommandText = @"DELETE FROM MENU_ITEMS";
			try
			{
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return false;
		}
		/// <summary>
		/// Riempe le proprietà della classe clsMENUITEM con i dati di un record della tabella MENU_ITEMS
		/// </summary>
		public bool	FindByID(int id)
		{
			// Stays false when no row matches the id or when the read fails; in both cases the
			// fields are left as they were, or partly filled if DbToClass stopped midway.
			bool rValue = false;
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT * FROM MENU_ITEMS WHERE MNU_ID = " + id;
			try
			{
				FbDataReader reader = cmd.ExecuteReader();
				// MNU_ID is the key, so at most the first row is read.
				if (reader.Read())
				{
					rValue = DbToClass(reader, this);
				}
				reader.Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return rValue;
		}
		/// <summary>
		/// Riempe un ArrayList della tabella di records MENU_ITEMS
		/// </summary>
		public static ArrayList GetListAll()
		{
			ArrayList list = new ArrayList();
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT * FROM MENU_ITEMS ORDER BY MNU_DESCRIZIONE";
			try
			{
				FbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					clsMENUITEM item = new clsMENUITEM();
					// A row that cannot be converted stops the loop, so the list holds only the
					// items read before it.
					if (DbToClass(reader, item) == false) break;
					list.Add(item);
				}
				reader.Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return list;
		}
		public static ArrayList GetListByCategory(string cat_id)
		{
			ArrayList list = new ArrayList();
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT * FROM MENU_ITEMS WHERE MNU_CAT_ID = @cat_id";
			// A null category becomes an empty string, which matches only rows whose category is
			// an empty string.
			cmd.Parameters.AddWithValue("@cat_id", cat_id ?? "");
			try
			{
				FbDataReader reader = cmd.ExecuteReader();
				while (reader.Read())
				{
					clsMENUITEM item = new clsMENUITEM();
					if (DbToClass(reader, item) == false) break;
					list.Add(item);
				}
				reader.Close();
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return list;
		}
		/// <summary>
		/// Conta il numero di items di una categoria
		/// </summary>
		/// <param name="cat_id">la categoria</param>
		/// <returns>il numero</returns>
		public static int CountItemsInCategory(string cat_id)
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM MENU_ITEMS WHERE MNU_CAT_ID = @cat_id";
			cmd.Parameters.AddWithValue("@cat_id", cat_id ?? "");
			int rc = 0;
			try
			{
				rc = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return rc;
		}
		/// <summary>
		/// Conta il numero di items
		/// </summary>
		/// <returns>il numero</returns>
		public static int CountItems()
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM MENU_ITEMS";
			int rc = 0;
			try
			{
				rc = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return rc;
		}
		public static int CountItemsInCategoryTree(string cat_id)
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			cmd.CommandText = "SELECT COUNT(*) FROM MENU_ITEMS WHERE MNU_CAT_ID STARTING WITH @cat_prefix";
			// Counts every item whose category begins with the first three characters of cat_id;
			// for example "PIZ001" becomes "PIZ" and matches "PIZ001", "PIZ002" and so on. The
			// category must be at least three characters long.
			cmd.Parameters.AddWithValue("@cat_prefix", cat_id.Substring(0,3));
			int rc = 0;
			try
			{
				rc = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return rc;
		}
		public static int CountItemsInSubCategoryTree(string cat_id)
		{
			FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
			// Counts only items whose category equals cat_id exactly, the same test as
			// CountItemsInCategory.
			cmd.CommandText = "SELECT COUNT(*) FROM MENU_ITEMS WHERE MNU_CAT_ID = @cat_id";
			cmd.Parameters.AddWithValue("@cat_id", cat_id ?? "");
			int rc = 0;
			try
			{
				rc = Convert.ToInt32(cmd.ExecuteScalar());
			}
			catch (Exception err)
			{
				MessageBox.Show("SQL ERROR: " + err.Message, "miravelLib", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			return rc;
		}
		/// <summary>
		/// Converte uno FbDataReader in un clsMENUITEM
		/// </summary>
		// Private methods
		static private bool DbToClass(FbDataReader reader, clsMENUITEM item)
		{
			try
			{
				// Columns are read by name, so the query must return every MENU_ITEMS column that
				// is read below; "SELECT *" does this.
				if (Convert.IsDBNull(reader["MNU_ID"])) item.MNU_ID = System.Int32.MinValue; 
				else item.MNU_ID = Convert.ToInt32(reader["MNU_ID"]); 
				item.MNU_CAT_ID = Convert.ToString(reader["MNU_CAT_ID"]);
				item.MNU_DESCRIZIONE = Convert.ToString(reader["MNU_DESCRIZIONE"]);
				item.MNU_DESCRIZIONE_LONG = Convert.ToString(reader["MNU_DESCRIZIONE_LONG"]);
				// A NULL price becomes the Decimal.MinValue marker, so writing the object back
				// keeps the column NULL.
				if (Convert.IsDBNull(reader["MNU_PREZZO1"])) item.MNU_PREZZO1 = System.Decimal.MinValue;
				else item.MNU_PREZZO1 = Convert.ToDecimal(reader["MNU_PREZZO1"]);
				if (Convert.IsDBNull(reader["MNU_PREZZO2"])) item.MNU_PREZZO2 = System.Decimal.MinValue;
				else item.MNU_PREZZO2 = Convert.ToDecimal(reader["MNU_PREZZO2"]);
				if (Convert.IsDBNull(reader["MNU_PREZZO3"])) item.MNU_PREZZO3 = System.Decimal.MinValue;
				else item.MNU_PREZZO3 = Convert.ToDecimal(reader["MNU_PREZZO3"]);
				if (Convert.IsDBNull(reader["MNU_PREZZO4"])) item.MNU_PREZZO4 = System.Decimal.MinValue;
				else item.MNU_PREZZO4 = Convert.ToDecimal(reader["MNU_PREZZO4"]);
				// The photo is cast straight to a byte array; any other value type throws and ends
				// in the catch below.
				if (Convert.IsDBNull(reader["MNU_FOTO"])) item.MNU_FOTO = null;
				else item.MNU_FOTO = (byte[])reader["MNU_FOTO"];
				return true;
			}
			catch (Exception err)
			{
				// Errors are reported here through frmMessage rather than a MessageBox, and the
				// false result makes callers stop reading or report that nothing was found.
				frmMessage.Error(err.Message);
				return false;
			}
		}
		/// <summary>
		/// Properties set to empty values 
		/// </summary>
		public void ClearFields()
		{
				// Id 0 is not the Int32.MinValue no-id marker, so a cleared object sends 0 as its
				// key if Update is called.
				_id = 0;
				_catId = "";
				_descrizione = "";
				_descrizioneLong = "";
				_prezzo1 = 0;
				_prezzo2 = 0;
				_prezzo3 = 0;
				_prezzo4 = 0;
				_foto = null;
		}
		/// <summary>
		/// Properties set to default values 
		/// </summary>
		public void DefaultValues()
		{
				// Assigns the same values as ClearFields: id 0, empty text, prices of 0 and no
				// photo.
				_id = 0;
				_catId = "";
				_descrizione = "";
				_descrizioneLong = "";
				_prezzo1 = 0;
				_prezzo2 = 0;
				_prezzo3 = 0;
				_prezzo4 = 0;
				_foto = null;
		}
	}
}
