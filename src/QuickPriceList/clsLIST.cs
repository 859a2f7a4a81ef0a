/*
 * Keeps one row of the LIST table in private fields with plain get/set properties, and moves it to
 * and from the Firebird database. Insert and Update send every field as a stored-procedure
 * parameter to spINSERT_LIST and spUPDATE_LIST. FindByID fills the fields from a SELECT by key.
 * The static Delete and GetNextID work on the table without an instance. Most integer fields use
 * int.MinValue to mean "no value": the write methods turn it into DBNull, and FindByID turns a
 * database null back into it. A new row is built on a fresh or cleared object and saved with
 * Insert, which keeps the returned key in LST_ID; an edit is FindByID, then property changes, then
 * Update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace QuickPriceList
{
    /// <summary>
    /// Holds one row of the LIST table, the print layout of a price list, and reads and writes it
    /// through the connection from miravelLibDbFirebird.clsDB. Every database method catches its
    /// own exceptions, shows them in a message box and reports failure through its return value,
    /// except GetNextID, which silently returns 1.
    /// </summary>
    public class clsLIST
    {
        #region Properties

        /// <summary>
        /// Key of the row. It stays int.MinValue until FindByID or Insert sets it. Insert does not
        /// send this field; it overwrites it with the procedure's result. Update sends it as the
        /// key, and sends null while it is still int.MinValue.
        /// </summary>
        private int intLST_ID = int.MinValue;
        public int LST_ID
        {
            get { return intLST_ID; }
            set { intLST_ID = value; }
        }

        /// <summary>
        /// Description text. Insert and Update trim it and declare a 256-character VarChar
        /// parameter for it. If the property is set to null, Trim throws inside the try block, so
        /// the save ends in the error message box and a false result.
        /// </summary>
        private string strLST_DESCRIZIONE = "";
        public string LST_DESCRIZIONE
        {
            get { return strLST_DESCRIZIONE; }
            set { strLST_DESCRIZIONE = value; }
        }

        /// <summary>
        /// This field and every integer field down to LST_BACKGROUND_ONLY_FIRST_PAGE use
        /// int.MinValue for a null column. Insert and Update send DBNull.Value for it, and FindByID
        /// stores int.MinValue when the column is null. A real value of int.MinValue therefore
        /// cannot be stored in these columns.
        /// </summary>
        private int intLST_GROUP = int.MinValue;
        public int LST_GROUP
        {
            get { return intLST_GROUP; }
            set { intLST_GROUP = value; }
        }

        /// <summary>
        /// Nullable integer handled with the int.MinValue convention. It is written and read back
        /// unchanged; no code here checks its range.
        /// </summary>
        private int intLST_PRICE_NDX = int.MinValue;
        public int LST_PRICE_NDX
        {
            get { return intLST_PRICE_NDX; }
            set { intLST_PRICE_NDX = value; }
        }

        /// <summary>
        /// Kept and saved on its own. Nothing in this class copies it into the four single margins
        /// or derives them from it.
        /// </summary>
        private int intLST_MARGINS_GLOBAL = int.MinValue;
        public int LST_MARGINS_GLOBAL
        {
            get { return intLST_MARGINS_GLOBAL; }
            set { intLST_MARGINS_GLOBAL = value; }
        }

        /// <summary>
        /// The four margin fields follow the same null convention and are stored independently of
        /// each other; a left margin of 10 with the others unset saves as 10 plus three nulls.
        /// </summary>
        private int intLST_MARGIN_LEFT = int.MinValue;
        public int LST_MARGIN_LEFT
        {
            get { return intLST_MARGIN_LEFT; }
            set { intLST_MARGIN_LEFT = value; }
        }

        private int intLST_MARGIN_RIGHT = int.MinValue;
        public int LST_MARGIN_RIGHT
        {
            get { return intLST_MARGIN_RIGHT; }
            set { intLST_MARGIN_RIGHT = value; }
        }

        private int intLST_MARGIN_TOP = int.MinValue;
        public int LST_MARGIN_TOP
        {
            get { return intLST_MARGIN_TOP; }
            set { intLST_MARGIN_TOP = value; }
        }

        private int intLST_MARGIN_BOTTOM = int.MinValue;
        public int LST_MARGIN_BOTTOM
        {
            get { return intLST_MARGIN_BOTTOM; }
            set { intLST_MARGIN_BOTTOM = value; }
        }

        /// <summary>
        /// The three offset fields are nullable integers under the int.MinValue rule, like the
        /// margins.
        /// </summary>
        private int intLST_OFFSET_ROWS = int.MinValue;
        public int LST_OFFSET_ROWS
        {
            get { return intLST_OFFSET_ROWS; }
            set { intLST_OFFSET_ROWS = value; }
        }

        private int intLST_OFFSET_CATEGORY_BEFORE = int.MinValue;
        public int LST_OFFSET_CATEGORY_BEFORE
        {
            get { return intLST_OFFSET_CATEGORY_BEFORE; }
            set { intLST_OFFSET_CATEGORY_BEFORE = value; }
        }

        private int intLST_OFFSET_CATEGORY_AFTER = int.MinValue;
        public int LST_OFFSET_CATEGORY_AFTER
        {
            get { return intLST_OFFSET_CATEGORY_AFTER; }
            set { intLST_OFFSET_CATEGORY_AFTER = value; }
        }

        /// <summary>
        /// Style values are plain integers; this class passes them through without checking them
        /// against any list of allowed values.
        /// </summary>
        private int intLST_DASH_STYLE = int.MinValue;
        public int LST_DASH_STYLE
        {
            get { return intLST_DASH_STYLE; }
            set { intLST_DASH_STYLE = value; }
        }

        /// <summary>
        /// Although used like a switch, this is an int, not a bool, so any integer written is read
        /// back as is, and a null column comes back as int.MinValue.
        /// </summary>
        private int intLST_SHOW_EXTENDED_DESCRIPTION = int.MinValue;
        public int LST_SHOW_EXTENDED_DESCRIPTION
        {
            get { return intLST_SHOW_EXTENDED_DESCRIPTION; }
            set { intLST_SHOW_EXTENDED_DESCRIPTION = value; }
        }

        private int intLST_PRICE_STYLE = int.MinValue;
        public int LST_PRICE_STYLE
        {
            get { return intLST_PRICE_STYLE; }
            set { intLST_PRICE_STYLE = value; }
        }

        /// <summary>
        /// The photo fields are nullable integers with no range check here.
        /// </summary>
        private int intLST_PHOTO_POSITION = int.MinValue;
        public int LST_PHOTO_POSITION
        {
            get { return intLST_PHOTO_POSITION; }
            set { intLST_PHOTO_POSITION = value; }
        }

        private int intLST_PHOTO_SIZE = int.MinValue;
        public int LST_PHOTO_SIZE
        {
            get { return intLST_PHOTO_SIZE; }
            set { intLST_PHOTO_SIZE = value; }
        }

        /// <summary>
        /// The four background fields are integers, not bools. Whatever integer is written comes
        /// back from FindByID, and a null column comes back as int.MinValue.
        /// </summary>
        private int intLST_BACKGROUND_SHOW = int.MinValue;
        public int LST_BACKGROUND_SHOW
        {
            get { return intLST_BACKGROUND_SHOW; }
            set { intLST_BACKGROUND_SHOW = value; }
        }

        private int intLST_BACKGROUND_ALIGN_TO_MARGINS = int.MinValue;
        public int LST_BACKGROUND_ALIGN_TO_MARGINS
        {
            get { return intLST_BACKGROUND_ALIGN_TO_MARGINS; }
            set { intLST_BACKGROUND_ALIGN_TO_MARGINS = value; }
        }

        private int intLST_BACKGROUND_STRETCH = int.MinValue;
        public int LST_BACKGROUND_STRETCH
        {
            get { return intLST_BACKGROUND_STRETCH; }
            set { intLST_BACKGROUND_STRETCH = value; }
        }

        private int intLST_BACKGROUND_ONLY_FIRST_PAGE = int.MinValue;
        public int LST_BACKGROUND_ONLY_FIRST_PAGE
        {
            get { return intLST_BACKGROUND_ONLY_FIRST_PAGE; }
            set { intLST_BACKGROUND_ONLY_FIRST_PAGE = value; }
        }

        /// <summary>
        /// Font fields are not nullable in this class. Names start as empty strings and styles,
        /// sizes and colours as 0. Names are trimmed and declared as 32-character VarChar
        /// parameters on save.
        /// </summary>
        private string strLST_FONT1_NAME = "";
        public string LST_FONT1_NAME
        {
            get { return strLST_FONT1_NAME; }
            set { strLST_FONT1_NAME = value; }
        }

        /// <summary>
        /// Font style is sent as is, with no null check, so the 0 default reaches the database as
        /// 0.
        /// </summary>
        private int intLST_FONT1_STYLE = 0;
        public int LST_FONT1_STYLE
        {
            get { return intLST_FONT1_STYLE; }
            set { intLST_FONT1_STYLE = value; }
        }

        /// <summary>
        /// Font size is a decimal sent through a Float parameter and read back with
        /// Convert.ToDecimal. Insert sends null only if the size equals int.MinValue, which no code
        /// here assigns, so the default 0 is stored as 0. Update always sends the value.
        /// </summary>
        private decimal decLST_FONT1_SIZE = 0;
        public decimal LST_FONT1_SIZE
        {
            get { return decLST_FONT1_SIZE; }
            set { decLST_FONT1_SIZE = value; }
        }

        private string strLST_FONT2_NAME = "";
        public string LST_FONT2_NAME
        {
            get { return strLST_FONT2_NAME; }
            set { strLST_FONT2_NAME = value; }
        }

        private int intLST_FONT2_STYLE = 0;
        public int LST_FONT2_STYLE
        {
            get { return intLST_FONT2_STYLE; }
            set { intLST_FONT2_STYLE = value; }
        }

        private decimal decLST_FONT2_SIZE = 0;
        public decimal LST_FONT2_SIZE
        {
            get { return decLST_FONT2_SIZE; }
            set { decLST_FONT2_SIZE = value; }
        }

        private string strLST_FONT3_NAME = "";
        public string LST_FONT3_NAME
        {
            get { return strLST_FONT3_NAME; }
            set { strLST_FONT3_NAME = value; }
        }

        private int intLST_FONT3_STYLE = 0;
        public int LST_FONT3_STYLE
        {
            get { return intLST_FONT3_STYLE; }
            set { intLST_FONT3_STYLE = value; }
        }

        private decimal decLST_FONT3_SIZE = 0;
        public decimal LST_FONT3_SIZE
        {
            get { return decLST_FONT3_SIZE; }
            set { decLST_FONT3_SIZE = value; }
        }

        /// <summary>
        /// Each colour is a single integer, written and read with no null handling. FindByID throws
        /// on a null colour column, which ends in its error message and a false result.
        /// </summary>
        private int intLST_FONT1_COLOR = 0;
        public int LST_FONT1_COLOR
        {
            get { return intLST_FONT1_COLOR; }
            set { intLST_FONT1_COLOR = value; }
        }

        private int intLST_FONT2_COLOR = 0;
        public int LST_FONT2_COLOR
        {
            get { return intLST_FONT2_COLOR; }
            set { intLST_FONT2_COLOR = value; }
        }

        private int intLST_FONT3_COLOR = 0;
        public int LST_FONT3_COLOR
        {
            get { return intLST_FONT3_COLOR; }
            set { intLST_FONT3_COLOR = value; }
        }

        /// <summary>
        /// Unlike the layout integers, this key defaults to 0 rather than int.MinValue. An unset
        /// value is therefore stored as 0, not null.
        /// </summary>
        private int intLST_BKG_ID = 0;
        public int LST_BKG_ID
        {
            get { return intLST_BKG_ID; }
            set { intLST_BKG_ID = value; }
        }

        /// <summary>
        /// Defaults to 0 and is always sent as an integer; it has no null form in this class.
        /// </summary>
        private int intLST_SHOW_PRICE = 0;
        public int LST_SHOW_PRICE
        {
            get { return intLST_SHOW_PRICE; }
            set { intLST_SHOW_PRICE = value; }
        }
        #endregion

        /// <summary>
        /// Starts from the cleared state, then applies DefaultValues. Because of this order, any
        /// default added there takes precedence over the cleared values.
        /// </summary>
        public clsLIST()
        {
            this.ClearFields();
            this.DefaultValues();
        }

        #region Clear Values

        /// <summary>
        /// Puts every field back to the value its initializer gives, so one object can be reused
        /// for another row. Call it before building a new record on a used object, since FindByID
        /// leaves fields untouched when no row matches.
        /// </summary>
        public void ClearFields()
        {
            // Clearing the key means a later Update on this object sends null as the key until
            // Insert or FindByID sets it again.
            this.intLST_ID = int.MinValue;
            this.strLST_DESCRIZIONE = "";
            this.intLST_GROUP = int.MinValue;
            this.intLST_PRICE_NDX = int.MinValue;
            this.intLST_MARGINS_GLOBAL = int.MinValue;
            this.intLST_MARGIN_LEFT = int.MinValue;
            this.intLST_MARGIN_RIGHT = int.MinValue;
            this.intLST_MARGIN_TOP = int.MinValue;
            this.intLST_MARGIN_BOTTOM = int.MinValue;
            this.intLST_OFFSET_ROWS = int.MinValue;
            this.intLST_OFFSET_CATEGORY_BEFORE = int.MinValue;
            this.intLST_OFFSET_CATEGORY_AFTER = int.MinValue;
            this.intLST_DASH_STYLE = int.MinValue;
            this.intLST_SHOW_EXTENDED_DESCRIPTION = int.MinValue;
            this.intLST_PRICE_STYLE = int.MinValue;
            this.intLST_PHOTO_POSITION = int.MinValue;
            this.intLST_PHOTO_SIZE = int.MinValue;
            this.intLST_BACKGROUND_SHOW = int.MinValue;
            this.intLST_BACKGROUND_ALIGN_TO_MARGINS = int.MinValue;
            this.intLST_BACKGROUND_STRETCH = int.MinValue;
            this.intLST_BACKGROUND_ONLY_FIRST_PAGE = int.MinValue;
            // Font, colour and background fields go back to 0 or "" rather than int.MinValue, so
            // after clearing they are saved as real zeros and empty names, not nulls.
            this.strLST_FONT1_NAME = "";
            this.intLST_FONT1_STYLE = 0;
            this.decLST_FONT1_SIZE = 0;
            this.strLST_FONT2_NAME = "";
            this.intLST_FONT2_STYLE = 0;
            this.decLST_FONT2_SIZE = 0;
            this.strLST_FONT3_NAME = "";
            this.intLST_FONT3_STYLE = 0;
            this.decLST_FONT3_SIZE = 0;
            this.intLST_FONT1_COLOR = 0;
            this.intLST_FONT2_COLOR = 0;
            this.intLST_FONT3_COLOR = 0;
            this.intLST_BKG_ID = 0;
            this.intLST_SHOW_PRICE = 0;
        }

        #endregion

        #region Default Values

        /// <summary>
        /// Empty hook that the constructor calls after ClearFields. ClearFields does not call it,
        /// so clearing a reused object does not reapply defaults.
        /// </summary>
        public void DefaultValues()
        {
        }

        #endregion

        #region Insert Method

        /// <summary>
        /// Saves the current fields as a new row through spINSERT_LIST. On success it replaces
        /// LST_ID with the value the procedure returns and gives true. If building the parameters
        /// or running the procedure throws, it shows a message box, leaves LST_ID as it was and
        /// returns false.
        /// </summary>
        public bool Insert()
        {
            // The command uses the shared connection from clsDB. It is created before the try
            // block, so an exception from GetConnection or the constructor reaches the caller
            // instead of the message box.
            FbCommand cmdForInsert = new FbCommand("spINSERT_LIST", miravelLibDbFirebird.clsDB.GetConnection());
            // As a StoredProcedure command, the text is the procedure name, and the parameters
            // added below become its inputs.
            cmdForInsert.CommandType = CommandType.StoredProcedure;
            try
            {
                #region Sql Parameters

                // Only surrounding spaces are removed. Text longer than the declared 256
                // characters is handled by the provider or the database, not here.
                cmdForInsert.Parameters.Add("@pLST_DESCRIZIONE", FbDbType.VarChar, 256).Value = strLST_DESCRIZIONE.Trim();
                // Each nullable integer follows the same pattern: int.MinValue becomes
                // DBNull.Value, and any other value is sent as is. A margin of 10 goes out as 10,
                // while a freshly constructed object sends null for every one of these columns.
                if (intLST_GROUP == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_GROUP", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_GROUP", FbDbType.Integer).Value = intLST_GROUP;
                }
                if (intLST_PRICE_NDX == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_PRICE_NDX", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_PRICE_NDX", FbDbType.Integer).Value = intLST_PRICE_NDX;
                }
                if (intLST_MARGINS_GLOBAL == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGINS_GLOBAL", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGINS_GLOBAL", FbDbType.Integer).Value = intLST_MARGINS_GLOBAL;
                }
                if (intLST_MARGIN_LEFT == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_LEFT", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_LEFT", FbDbType.Integer).Value = intLST_MARGIN_LEFT;
                }
                if (intLST_MARGIN_RIGHT == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_RIGHT", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_RIGHT", FbDbType.Integer).Value = intLST_MARGIN_RIGHT;
                }
                if (intLST_MARGIN_TOP == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_TOP", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_TOP", FbDbType.Integer).Value = intLST_MARGIN_TOP;
                }
                if (intLST_MARGIN_BOTTOM == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_BOTTOM", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_MARGIN_BOTTOM", FbDbType.Integer).Value = intLST_MARGIN_BOTTOM;
                }
                if (intLST_OFFSET_ROWS == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_ROWS", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_ROWS", FbDbType.Integer).Value = intLST_OFFSET_ROWS;
                }
                if (intLST_OFFSET_CATEGORY_BEFORE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_CATEGORY_BEFORE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_CATEGORY_BEFORE", FbDbType.Integer).Value = intLST_OFFSET_CATEGORY_BEFORE;
                }
                if (intLST_OFFSET_CATEGORY_AFTER == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_CATEGORY_AFTER", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_OFFSET_CATEGORY_AFTER", FbDbType.Integer).Value = intLST_OFFSET_CATEGORY_AFTER;
                }
                // Same null rule for the style integers; 0 is a real value here and is sent as 0,
                // not null.
                if (intLST_DASH_STYLE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_DASH_STYLE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_DASH_STYLE", FbDbType.Integer).Value = intLST_DASH_STYLE;
                }
                if (intLST_SHOW_EXTENDED_DESCRIPTION == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_SHOW_EXTENDED_DESCRIPTION", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_SHOW_EXTENDED_DESCRIPTION", FbDbType.Integer).Value = intLST_SHOW_EXTENDED_DESCRIPTION;
                }
                if (intLST_PRICE_STYLE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_PRICE_STYLE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_PRICE_STYLE", FbDbType.Integer).Value = intLST_PRICE_STYLE;
                }
                if (intLST_PHOTO_POSITION == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_PHOTO_POSITION", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_PHOTO_POSITION", FbDbType.Integer).Value = intLST_PHOTO_POSITION;
                }
                if (intLST_PHOTO_SIZE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_PHOTO_SIZE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_PHOTO_SIZE", FbDbType.Integer).Value = intLST_PHOTO_SIZE;
                }
                // The background integers use the null rule too, so an object that never had them
                // set inserts nulls for all four.
                if (intLST_BACKGROUND_SHOW == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_SHOW", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_SHOW", FbDbType.Integer).Value = intLST_BACKGROUND_SHOW;
                }
                if (intLST_BACKGROUND_ALIGN_TO_MARGINS == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_ALIGN_TO_MARGINS", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_ALIGN_TO_MARGINS", FbDbType.Integer).Value = intLST_BACKGROUND_ALIGN_TO_MARGINS;
                }
                if (intLST_BACKGROUND_STRETCH == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_STRETCH", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_STRETCH", FbDbType.Integer).Value = intLST_BACKGROUND_STRETCH;
                }
                if (intLST_BACKGROUND_ONLY_FIRST_PAGE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_ONLY_FIRST_PAGE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_BACKGROUND_ONLY_FIRST_PAGE", FbDbType.Integer).Value = intLST_BACKGROUND_ONLY_FIRST_PAGE;
                }
                // Font name and style are sent without a null check. An empty name is trimmed to
                // an empty string and stored as such.
                cmdForInsert.Parameters.Add("@pLST_FONT1_NAME", FbDbType.VarChar, 32).Value = strLST_FONT1_NAME.Trim();
                cmdForInsert.Parameters.Add("@pLST_FONT1_STYLE", FbDbType.Integer).Value = intLST_FONT1_STYLE;
                // Compares the decimal size with int.MinValue (-2147483648). A size of 0 or 12.5
                // takes the else branch and is sent as that number.
                if (decLST_FONT1_SIZE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT1_SIZE", FbDbType.Float).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT1_SIZE", FbDbType.Float).Value = decLST_FONT1_SIZE;
                }
                // Second font block; it repeats the first one's name, style and size handling.
                cmdForInsert.Parameters.Add("@pLST_FONT2_NAME", FbDbType.VarChar, 32).Value = strLST_FONT2_NAME.Trim();
                cmdForInsert.Parameters.Add("@pLST_FONT2_STYLE", FbDbType.Integer).Value = intLST_FONT2_STYLE;
                if (decLST_FONT2_SIZE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT2_SIZE", FbDbType.Float).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT2_SIZE", FbDbType.Float).Value = decLST_FONT2_SIZE;
                }
                // Third font block, same shape as the first two.
                cmdForInsert.Parameters.Add("@pLST_FONT3_NAME", FbDbType.VarChar, 32).Value = strLST_FONT3_NAME.Trim();
                cmdForInsert.Parameters.Add("@pLST_FONT3_STYLE", FbDbType.Integer).Value = intLST_FONT3_STYLE;
                if (decLST_FONT3_SIZE == int.MinValue)
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT3_SIZE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForInsert.Parameters.Add("@pLST_FONT3_SIZE", FbDbType.Float).Value = decLST_FONT3_SIZE;
                }
                // These five are sent without the null check, so their 0 defaults reach the
                // database as 0.
                cmdForInsert.Parameters.Add("@pLST_FONT1_COLOR", FbDbType.Integer).Value = intLST_FONT1_COLOR;
                cmdForInsert.Parameters.Add("@pLST_FONT2_COLOR", FbDbType.Integer).Value = intLST_FONT2_COLOR;
                cmdForInsert.Parameters.Add("@pLST_FONT3_COLOR", FbDbType.Integer).Value = intLST_FONT3_COLOR;
                cmdForInsert.Parameters.Add("@pLST_BKG_ID", FbDbType.Integer).Value = intLST_BKG_ID;
                cmdForInsert.Parameters.Add("@pLST_SHOW_PRICE", FbDbType.Integer).Value = intLST_SHOW_PRICE;

                #endregion

                // ExecuteScalar returns the first value the procedure produces; it is converted to
                // int and kept as the new key. The assignment runs only after the call succeeds,
                // so a failed insert does not change LST_ID.
                intLST_ID = Convert.ToInt32(cmdForInsert.ExecuteScalar());
                return true;
            }
            catch (Exception err)
            {
                // The message is the only report of the failure; the exception is not rethrown, so
                // callers must check the return value.
                MessageBox.Show("Error saving List: " + err.Message, "Miravel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached only after the catch, since the success path returns inside the try.
            return false;
        }

        #endregion

        #region Update Method

        public bool Update()
        {
            FbCommand cmdForUpdate = new FbCommand("spUPDATE_LIST", miravelLibDbFirebird.clsDB.GetConnection());
            cmdForUpdate.CommandType = CommandType.StoredProcedure;
            try
            {
                #region SQL Parameters

                // An object not yet loaded or inserted sends null here. What the procedure does
                // with a null key is decided by its own code.
                if (intLST_ID == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_ID", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_ID", FbDbType.Integer).Value = intLST_ID;
                }
                // Description is trimmed as in Insert, so a round trip through FindByID and Update
                // drops leading and trailing spaces.
                cmdForUpdate.Parameters.Add("@pLST_DESCRIZIONE", FbDbType.VarChar, 256).Value = strLST_DESCRIZIONE.Trim();
                // From here to the background fields the null handling matches Insert, so both
                // procedures see nulls for the same unset fields.
                if (intLST_GROUP == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_GROUP", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_GROUP", FbDbType.Integer).Value = intLST_GROUP;
                }
                if (intLST_PRICE_NDX == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_PRICE_NDX", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_PRICE_NDX", FbDbType.Integer).Value = intLST_PRICE_NDX;
                }
                if (intLST_MARGINS_GLOBAL == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGINS_GLOBAL", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGINS_GLOBAL", FbDbType.Integer).Value = intLST_MARGINS_GLOBAL;
                }
                if (intLST_MARGIN_LEFT == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_LEFT", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_LEFT", FbDbType.Integer).Value = intLST_MARGIN_LEFT;
                }
                if (intLST_MARGIN_RIGHT == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_RIGHT", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_RIGHT", FbDbType.Integer).Value = intLST_MARGIN_RIGHT;
                }
                if (intLST_MARGIN_TOP == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_TOP", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_TOP", FbDbType.Integer).Value = intLST_MARGIN_TOP;
                }
                if (intLST_MARGIN_BOTTOM == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_BOTTOM", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_MARGIN_BOTTOM", FbDbType.Integer).Value = intLST_MARGIN_BOTTOM;
                }
                if (intLST_OFFSET_ROWS == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_ROWS", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_ROWS", FbDbType.Integer).Value = intLST_OFFSET_ROWS;
                }
                if (intLST_OFFSET_CATEGORY_BEFORE == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_CATEGORY_BEFORE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_CATEGORY_BEFORE", FbDbType.Integer).Value = intLST_OFFSET_CATEGORY_BEFORE;
                }
                if (intLST_OFFSET_CATEGORY_AFTER == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_CATEGORY_AFTER", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_OFFSET_CATEGORY_AFTER", FbDbType.Integer).Value = intLST_OFFSET_CATEGORY_AFTER;
                }
                if (intLST_DASH_STYLE == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_DASH_STYLE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_DASH_STYLE", FbDbType.Integer).Value = intLST_DASH_STYLE;
                }
                if (intLST_SHOW_EXTENDED_DESCRIPTION == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_SHOW_EXTENDED_DESCRIPTION", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_SHOW_EXTENDED_DESCRIPTION", FbDbType.Integer).Value = intLST_SHOW_EXTENDED_DESCRIPTION;
                }
                if (intLST_PRICE_STYLE == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_PRICE_STYLE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_PRICE_STYLE", FbDbType.Integer).Value = intLST_PRICE_STYLE;
                }
                if (intLST_PHOTO_POSITION == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_PHOTO_POSITION", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_PHOTO_POSITION", FbDbType.Integer).Value = intLST_PHOTO_POSITION;
                }
                if (intLST_PHOTO_SIZE == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_PHOTO_SIZE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_PHOTO_SIZE", FbDbType.Integer).Value = intLST_PHOTO_SIZE;
                }
                if (intLST_BACKGROUND_SHOW == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_SHOW", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_SHOW", FbDbType.Integer).Value = intLST_BACKGROUND_SHOW;
                }
                if (intLST_BACKGROUND_ALIGN_TO_MARGINS == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_ALIGN_TO_MARGINS", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_ALIGN_TO_MARGINS", FbDbType.Integer).Value = intLST_BACKGROUND_ALIGN_TO_MARGINS;
                }
                if (intLST_BACKGROUND_STRETCH == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_STRETCH", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_STRETCH", FbDbType.Integer).Value = intLST_BACKGROUND_STRETCH;
                }
                if (intLST_BACKGROUND_ONLY_FIRST_PAGE == int.MinValue)
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_ONLY_FIRST_PAGE", FbDbType.Integer).Value = DBNull.Value;
                }
                else
                {
                    cmdForUpdate.Parameters.Add("@pLST_BACKGROUND_ONLY_FIRST_PAGE", FbDbType.Integer).Value = intLST_BACKGROUND_ONLY_FIRST_PAGE;
                }
                // Font parameters are sent directly here. The decimal sizes go to Float parameters
                // with no null branch, so a size is always sent as a number.
                cmdForUpdate.Parameters.Add("@pLST_FONT1_NAME", FbDbType.VarChar, 32).Value = strLST_FONT1_NAME.Trim();
                cmdForUpdate.Parameters.Add("@pLST_FONT1_STYLE", FbDbType.Integer).Value = intLST_FONT1_STYLE;
                cmdForUpdate.Parameters.Add("@pLST_FONT1_SIZE", FbDbType.Float).Value = decLST_FONT1_SIZE;
                cmdForUpdate.Parameters.Add("@pLST_FONT2_NAME", FbDbType.VarChar, 32).Value = strLST_FONT2_NAME.Trim();
                cmdForUpdate.Parameters.Add("@pLST_FONT2_STYLE", FbDbType.Integer).Value = intLST_FONT2_STYLE;
                cmdForUpdate.Parameters.Add("@pLST_FONT2_SIZE", FbDbType.Float).Value = decLST_FONT2_SIZE;
                cmdForUpdate.Parameters.Add("@pLST_FONT3_NAME", FbDbType.VarChar, 32).Value = strLST_FONT3_NAME.Trim();
                cmdForUpdate.Parameters.Add("@pLST_FONT3_STYLE", FbDbType.Integer).Value = intLST_FONT3_STYLE;
                cmdForUpdate.Parameters.Add("@pLST_FONT3_SIZE", FbDbType.Float).Value = decLST_FONT3_SIZE;
                cmdForUpdate.Parameters.Add("@pLST_FONT1_COLOR", FbDbType.Integer).Value = intLST_FONT1_COLOR;
                cmdForUpdate.Parameters.Add("@pLST_FONT2_COLOR", FbDbType.Integer).Value = intLST_FONT2_COLOR;
                cmdForUpdate.Parameters.Add("@pLST_FONT3_COLOR", FbDbType.Integer).Value = intLST_FONT3_COLOR;
                cmdForUpdate.Parameters.Add("@pLST_BKG_ID", FbDbType.Integer).Value = intLST_BKG_ID;
                // Last parameter; the parameter list then matches Insert's set with @pLST_ID at
                // the front.
                cmdForUpdate.Parameters.Add("@pLST_SHOW_PRICE", FbDbType.Integer).Value = intLST_SHOW_PRICE;

                #endregion

                // ExecuteScalar is used only to run the procedure; its return value is ignored.
                cmdForUpdate.ExecuteScalar();
                return true;
            }
            catch (Exception err)
            {
                // Same reporting as Insert: one message box, no rethrow, false returned below.
                MessageBox.Show("Error updating List: " + err.Message, "Miravel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        #endregion

        #region Delete Method

        /// <summary>
        /// Removes the row with the given key by a direct DELETE, without needing an instance. A
        /// key that matches no row affects zero rows and still returns true. It returns false only
        /// when the statement throws, after the error is shown.
        /// </summary>
        public static bool Delete(int id)
        {
            // CreateCommand ties the command to the shared connection. This happens before the
            // try, so a failure here is not caught by this method.
            FbCommand cmdForDelete = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();

            cmdForDelete.CommandText = "DELETE FROM LIST WHERE LST_ID=@LST_ID";
            // The key is bound as a parameter, not formatted into the SQL text.
            cmdForDelete.Parameters.Add("@LST_ID", FbDbType.Integer).Value = id;
            try
            {
                // The affected-row count from ExecuteNonQuery is not checked, which is why a
                // missing key still counts as success.
                cmdForDelete.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error deleting List: " + err.Message, "Miravel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return false;
        }

        #endregion

        #region GetData Method

        /// <summary>
        /// Loads the row with the given key into this object. Returns true if a row was read, false
        /// if none matched or reading failed. With no match, every field keeps its previous value.
        /// If a conversion throws partway, the fields read so far stay overwritten and the result
        /// is false.
        /// </summary>
        public bool FindByID(int id)
        {
            // Starts false and is set to true only after every column has been copied, so an
            // exception mid-row still gives false.
            bool result = false;

            FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();

            // Columns are read by name below, so their order in the table does not matter. Every
            // name used must exist in the result, or the reader's indexer throws and the method
            // returns false.
            cmd.CommandText = "SELECT * FROM LIST WHERE LST_ID=@LST_ID";
            cmd.Parameters.Add("@LST_ID", FbDbType.Integer).Value = id;
            try
            {
                FbDataReader dr = cmd.ExecuteReader();

                // Only the first row returned is read; no further rows are looked at.
                if (dr.Read())
                {
                    #region IF AND ELSE

                    // Maps a null key column to int.MinValue, the same marker the write methods
                    // turn back into null.
                    if (Convert.IsDBNull(dr["LST_ID"]))
                    {
                        intLST_ID = int.MinValue;
                    }
                    else
                    {
                        intLST_ID = Convert.ToInt32(dr["LST_ID"]);
                    }
                    // Convert.ToString turns a null description into an empty string, which
                    // matches the cleared default.
                    strLST_DESCRIZIONE = Convert.ToString(dr["LST_DESCRIZIONE"]);
                    // Each nullable integer is read with the mirror of the write rule: a database
                    // null becomes int.MinValue, and anything else goes through Convert.ToInt32.
                    if (Convert.IsDBNull(dr["LST_GROUP"]))
                    {
                        intLST_GROUP = int.MinValue;
                    }
                    else
                    {
                        intLST_GROUP = Convert.ToInt32(dr["LST_GROUP"]);
                    }
                    if (Convert.IsDBNull(dr["LST_PRICE_NDX"]))
                    {
                        intLST_PRICE_NDX = int.MinValue;
                    }
                    else
                    {
                        intLST_PRICE_NDX = Convert.ToInt32(dr["LST_PRICE_NDX"]);
                    }
                    if (Convert.IsDBNull(dr["LST_MARGINS_GLOBAL"]))
                    {
                        intLST_MARGINS_GLOBAL = int.MinValue;
                    }
                    else
                    {
                        intLST_MARGINS_GLOBAL = Convert.ToInt32(dr["LST_MARGINS_GLOBAL"]);
                    }
                    if (Convert.IsDBNull(dr["LST_MARGIN_LEFT"]))
                    {
                        intLST_MARGIN_LEFT = int.MinValue;
                    }
                    else
                    {
                        intLST_MARGIN_LEFT = Convert.ToInt32(dr["LST_MARGIN_LEFT"]);
                    }
                    if (Convert.IsDBNull(dr["LST_MARGIN_RIGHT"]))
                    {
                        intLST_MARGIN_RIGHT = int.MinValue;
                    }
                    else
                    {
                        intLST_MARGIN_RIGHT = Convert.ToInt32(dr["LST_MARGIN_RIGHT"]);
                    }
                    if (Convert.IsDBNull(dr["LST_MARGIN_TOP"]))
                    {
                        intLST_MARGIN_TOP = int.MinValue;
                    }
                    else
                    {
                        intLST_MARGIN_TOP = Convert.ToInt32(dr["LST_MARGIN_TOP"]);
                    }
                    if (Convert.IsDBNull(dr["LST_MARGIN_BOTTOM"]))
                    {
                        intLST_MARGIN_BOTTOM = int.MinValue;
                    }
                    else
                    {
                        intLST_MARGIN_BOTTOM = Convert.ToInt32(dr["LST_MARGIN_BOTTOM"]);
                    }
                    if (Convert.IsDBNull(dr["LST_OFFSET_ROWS"]))
                    {
                        intLST_OFFSET_ROWS = int.MinValue;
                    }
                    else
                    {
                        intLST_OFFSET_ROWS = Convert.ToInt32(dr["LST_OFFSET_ROWS"]);
                    }
                    if (Convert.IsDBNull(dr["LST_OFFSET_CATEGORY_BEFORE"]))
                    {
                        intLST_OFFSET_CATEGORY_BEFORE = int.MinValue;
                    }
                    else
                    {
                        intLST_OFFSET_CATEGORY_BEFORE = Convert.ToInt32(dr["LST_OFFSET_CATEGORY_BEFORE"]);
                    }
                    if (Convert.IsDBNull(dr["LST_OFFSET_CATEGORY_AFTER"]))
                    {
                        intLST_OFFSET_CATEGORY_AFTER = int.MinValue;
                    }
                    else
                    {
                        intLST_OFFSET_CATEGORY_AFTER = Convert.ToInt32(dr["LST_OFFSET_CATEGORY_AFTER"]);
                    }
                    if (Convert.IsDBNull(dr["LST_DASH_STYLE"]))
                    {
                        intLST_DASH_STYLE = int.MinValue;
                    }
                    else
                    {
                        intLST_DASH_STYLE = Convert.ToInt32(dr["LST_DASH_STYLE"]);
                    }
                    // Stored as the raw integer; no mapping to true/false is done here.
                    if (Convert.IsDBNull(dr["LST_SHOW_EXTENDED_DESCRIPTION"]))
                    {
                        intLST_SHOW_EXTENDED_DESCRIPTION = int.MinValue;
                    }
                    else
                    {
                        intLST_SHOW_EXTENDED_DESCRIPTION = Convert.ToInt32(dr["LST_SHOW_EXTENDED_DESCRIPTION"]);
                    }
                    if (Convert.IsDBNull(dr["LST_PRICE_STYLE"]))
                    {
                        intLST_PRICE_STYLE = int.MinValue;
                    }
                    else
                    {
                        intLST_PRICE_STYLE = Convert.ToInt32(dr["LST_PRICE_STYLE"]);
                    }
                    if (Convert.IsDBNull(dr["LST_PHOTO_POSITION"]))
                    {
                        intLST_PHOTO_POSITION = int.MinValue;
                    }
                    else
                    {
                        intLST_PHOTO_POSITION = Convert.ToInt32(dr["LST_PHOTO_POSITION"]);
                    }
                    if (Convert.IsDBNull(dr["LST_PHOTO_SIZE"]))
                    {
                        intLST_PHOTO_SIZE = int.MinValue;
                    }
                    else
                    {
                        intLST_PHOTO_SIZE = Convert.ToInt32(dr["LST_PHOTO_SIZE"]);
                    }
                    // The background integers come back the same way, so a flag saved as null
                    // reads back as int.MinValue, not 0.
                    if (Convert.IsDBNull(dr["LST_BACKGROUND_SHOW"]))
                    {
                        intLST_BACKGROUND_SHOW = int.MinValue;
                    }
                    else
                    {
                        intLST_BACKGROUND_SHOW = Convert.ToInt32(dr["LST_BACKGROUND_SHOW"]);
                    }
                    if (Convert.IsDBNull(dr["LST_BACKGROUND_ALIGN_TO_MARGINS"]))
                    {
                        intLST_BACKGROUND_ALIGN_TO_MARGINS = int.MinValue;
                    }
                    else
                    {
                        intLST_BACKGROUND_ALIGN_TO_MARGINS = Convert.ToInt32(dr["LST_BACKGROUND_ALIGN_TO_MARGINS"]);
                    }
                    if (Convert.IsDBNull(dr["LST_BACKGROUND_STRETCH"]))
                    {
                        intLST_BACKGROUND_STRETCH = int.MinValue;
                    }
                    else
                    {
                        intLST_BACKGROUND_STRETCH = Convert.ToInt32(dr["LST_BACKGROUND_STRETCH"]);
                    }
                    if (Convert.IsDBNull(dr["LST_BACKGROUND_ONLY_FIRST_PAGE"]))
                    {
                        intLST_BACKGROUND_ONLY_FIRST_PAGE = int.MinValue;
                    }
                    else
                    {
                        intLST_BACKGROUND_ONLY_FIRST_PAGE = Convert.ToInt32(dr["LST_BACKGROUND_ONLY_FIRST_PAGE"]);
                    }
                    // From here on the columns are converted without null checks. A null in any of
                    // them makes Convert.ToInt32 or Convert.ToDecimal throw, and the catch reports
                    // it and returns false.
                    strLST_FONT1_NAME = Convert.ToString(dr["LST_FONT1_NAME"]);
                    intLST_FONT1_STYLE = Convert.ToInt32(dr["LST_FONT1_STYLE"]);
                    // The Float column comes back through Convert.ToDecimal, so a size saved as
                    // 12.5 reads back as 12.5m.
                    decLST_FONT1_SIZE = Convert.ToDecimal(dr["LST_FONT1_SIZE"]);
                    strLST_FONT2_NAME = Convert.ToString(dr["LST_FONT2_NAME"]);
                    intLST_FONT2_STYLE = Convert.ToInt32(dr["LST_FONT2_STYLE"]);
                    decLST_FONT2_SIZE = Convert.ToDecimal(dr["LST_FONT2_SIZE"]);
                    strLST_FONT3_NAME = Convert.ToString(dr["LST_FONT3_NAME"]);
                    intLST_FONT3_STYLE = Convert.ToInt32(dr["LST_FONT3_STYLE"]);
                    decLST_FONT3_SIZE = Convert.ToDecimal(dr["LST_FONT3_SIZE"]);
                    // Colours and the background key are read with Convert.ToInt32, the same type
                    // the write methods send.
                    intLST_FONT1_COLOR = Convert.ToInt32(dr["LST_FONT1_COLOR"]);
                    intLST_FONT2_COLOR = Convert.ToInt32(dr["LST_FONT2_COLOR"]);
                    intLST_FONT3_COLOR = Convert.ToInt32(dr["LST_FONT3_COLOR"]);
                    intLST_BKG_ID = Convert.ToInt32(dr["LST_BKG_ID"]);
                    intLST_SHOW_PRICE = Convert.ToInt32(dr["LST_SHOW_PRICE"]);

                    #endregion

                    // Set only after the last column is copied, so true guarantees every field
                    // came from this row.
                    result = true;
                }
                // Closes the reader both when a row was found and when none matched.
                dr.Close();
            }
            catch (Exception err)
            {
                // The message box replaces any exception thrown while reading, and the method then
                // returns the current result, which is false here.
                MessageBox.Show("Error retrieving List data: " + err.Message, "Miravel Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return result;
        }

        #endregion

        #region Next Code

        /// <summary>
        /// Returns one more than the largest LST_ID in the table; for example, a current maximum of
        /// 41 gives 42. This value is computed outside Insert, which takes its key from the
        /// procedure, so it is not reserved in any way.
        /// </summary>
        public static int GetNextID(int year)
        {
            FbCommand cmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            // string.Format with no format arguments returns the text unchanged.
            cmd.CommandText = string.Format("SELECT MAX(LST_ID) FROM LIST");
            try
            {
                // An empty LIST table makes MAX return a database null. The cast then throws, and
                // the catch below supplies 1, which becomes the first key.
                int code = (int)cmd.ExecuteScalar();
                // Prefix increment adds one before returning, so the result is never the existing
                // maximum itself.
                return ++code;
            }
            catch
            {
                return 1;
            }
        }

        #endregion
    }
}
