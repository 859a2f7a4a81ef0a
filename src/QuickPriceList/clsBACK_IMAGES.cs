/*
 * Stores background images in the Firebird table BACK_IMAGES and reads them back. Each row holds
 * an integer key, a full image and a thumbnail. Instance members work on one row: Insert writes
 * both byte arrays through a stored procedure and keeps the returned key, and FindByID fills the
 * fields from an existing row. Static members work on the whole table: they fill caller-owned
 * lists with decoded images or with id and thumbnail pairs, and they build missing thumbnails.
 * Errors during execution are shown in a message box and reach the caller as false or as a shorter
 * list, not as exceptions.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using App;
using System.Collections;
using zaldaRex;

namespace QuickPriceList
{
    public class clsBACK_IMAGES
    {
        /// <summary>
        /// Fixed size in pixels of every thumbnail that CreateThumbImages writes. GetThumbnailImage
        /// scales to exactly this box, so a 1024x768 image becomes 128x128 and its proportions
        /// change.
        /// </summary>
        public const int THUMB_WIDTH = 128;
        public const int THUMB_HEIGHT = 128;

        private int _BKI_ID;
        private byte[] _BKI_IMAGE;
        private byte[] _BKI_THUMB_IMAGE;

        public clsBACK_IMAGES()
        { }

        public int BKI_ID
        {
            get { return _BKI_ID; }
            set { _BKI_ID = value; }
        }
        public byte[] BKI_IMAGE
        {
            get { return _BKI_IMAGE; }
            set { _BKI_IMAGE = value; }
        }

        public byte[] BKI_THUMB_IMAGE
        {
            get { return _BKI_THUMB_IMAGE; }
            set { _BKI_THUMB_IMAGE = value; }
        }

        /// <summary>
        /// Sends both byte arrays to the stored procedure and stores the first column of its first
        /// result row as _BKI_ID, so the object then refers to the new row. On failure the message
        /// box appears, _BKI_ID keeps its old value and false is returned.
        /// </summary>
        public bool Insert()
        {
            FbCommand sp_InsBackImage = new FbCommand("SP_INS_BCK_IMG", miravelLibDbFirebird.clsDB.GetConnection());
            sp_InsBackImage.CommandType = CommandType.StoredProcedure;

            try
            {
                sp_InsBackImage.Parameters.Add("@image", FbDbType.Binary).Value = _BKI_IMAGE;
                sp_InsBackImage.Parameters.Add("@thumb", FbDbType.Binary).Value = _BKI_THUMB_IMAGE;

                _BKI_ID = Convert.ToInt32(sp_InsBackImage.ExecuteScalar());
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al obtener lista de imagenes: " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true even when no row has the given id, because a DELETE that matches nothing
        /// raises no error. True only means the statement ran.
        /// </summary>
        public static bool Delete(int id)
        {
            FbCommand delCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            delCmd.CommandText = "DELETE FROM BACK_IMAGES WHERE BKI_ID = @id";
            delCmd.Parameters.Add("@id", FbDbType.Integer).Value = id;

            try
            {
                delCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al borrar imagen de fondo: " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Removes every row in the table, since the statement has no WHERE clause.
        /// </summary>
        public static bool DeleteAll()
        {
            FbCommand delCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            delCmd.CommandText = "DELETE FROM BACK_IMAGES";

            try
            {
                delCmd.ExecuteNonQuery();
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al borrar imagen de fondo: " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true only when a row was found and all three columns were read. The fields are
        /// assigned one by one, so if a column is null its cast throws after the earlier fields
        /// already hold the new row's values. The caller then gets false with the object partly
        /// filled. When no row matches, the fields keep their old values.
        /// </summary>
        public bool FindByID(int id)
        {
            bool RetCode = false;

            FbCommand selCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            selCmd.CommandText = "SELECT * from BACK_IMAGES WHERE BKI_ID = @id";
            selCmd.Parameters.Add("@id", FbDbType.Integer).Value = id;

            try
            {
                FbDataReader dr = selCmd.ExecuteReader();
                if (dr.Read())
                {
                    _BKI_ID = Convert.ToInt32(dr["BKI_ID"]);
                    _BKI_IMAGE = (byte[])dr["BKI_IMAGE"];
                    _BKI_THUMB_IMAGE = (byte[])dr["BKI_THUMB_IMAGE"];
                    RetCode = true;
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al obtener imagen en DB: " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return RetCode;
        }

        /// <summary>
        /// Clears lst first, so after an error the caller holds only the images read before it.
        /// Rows whose bytes fail to convert are skipped without a message, so the list can have
        /// fewer entries than the table has rows.
        /// </summary>
        public static void GetImageList(ArrayList lst)
        {
            FbCommand selCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            selCmd.CommandText = "SELECT BKI_IMAGE from BACK_IMAGES";
            lst.Clear();

            try
            {
                FbDataReader dr = selCmd.ExecuteReader();
                while (dr.Read())
                {
                    try
                    {
                        lst.Add(ImageHelper.FromBytes((byte[])dr["BKI_IMAGE"]));
                    }
                    catch
                    { }
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al obtener lista de imagenes : " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        public static void GetThumbImageList(ArrayList lst)
        {
            FbCommand selCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            selCmd.CommandText = "SELECT BKI_ID, BKI_THUMB_IMAGE from BACK_IMAGES";
            lst.Clear();

            try
            {
                FbDataReader dr = selCmd.ExecuteReader();
                while (dr.Read())
                {
                    try
                    {
                        clsImageSelectorItem itm = new clsImageSelectorItem();
                        // The direct cast needs the column to come back as an Int32. A failure in
                        // any row shows a message and the loop moves on to the next row, so one
                        // bad row does not end the list.
                        itm.id = (int)dr["BKI_ID"];
                        itm.image = ImageHelper.FromBytes((byte[])dr["BKI_THUMB_IMAGE"]);
                        lst.Add(itm);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Error al obtener lista de imagenes : " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al obtener lista de imagenes : " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills in thumbnails for rows that lack one. A row whose full image cannot be decoded
        /// shows one message and keeps a null thumbnail, so it is selected again on the next call.
        /// </summary>
        public static void CreateThumbImages()
        {
            //Trae todas las imagenes con thumb nulo
            FbCommand selCmd = miravelLibDbFirebird.clsDB.GetConnection().CreateCommand();
            selCmd.CommandText = "SELECT * from BACK_IMAGES WHERE BKI_THUMB_IMAGE IS NULL";
            // The update command and its two parameters are built once, outside the loop. Each row
            // only replaces the parameter values before the command runs.
            FbCommand updCmd = new FbCommand("UPDATE BACK_IMAGES SET BKI_THUMB_IMAGE = @thumb WHERE BKI_ID = @id", miravelLibDbFirebird.clsDB.GetConnection());
            updCmd.Parameters.Add("@id", FbDbType.Integer);
            updCmd.Parameters.Add("@thumb", FbDbType.Binary);

            try
            {
                FbDataReader dr = selCmd.ExecuteReader();
                while (dr.Read())
                {
                    //Crea el thumbnail y lo graba en DB
                    try
                    {
                        System.Drawing.Image imgOrig = ImageHelper.FromBytes((byte[])dr["BKI_IMAGE"]);
                        // The key comes from the row just read, so the update changes only that
                        // row's thumbnail.
                        updCmd.Parameters["@id"].Value = dr["BKI_ID"];
                        updCmd.Parameters["@thumb"].Value = ImageHelper.ToPngBytes(
                            imgOrig.GetThumbnailImage(clsBACK_IMAGES.THUMB_WIDTH, clsBACK_IMAGES.THUMB_HEIGHT, null, IntPtr.Zero));

                        updCmd.ExecuteNonQuery();
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show("Error al obtener lista de imagenes : " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                dr.Close();
            }
            catch (Exception err)
            {
                MessageBox.Show("Error al obtener imagenes sin thumb : " + err.Message, "QuickPriceList", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
