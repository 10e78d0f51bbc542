/*
 * Stores and reads the items placed on a report layout in t_reportitem. Each row holds position,
 * size, font and data text, and may also hold an associated position, size and font. Load reads
 * every row of one report into ReportItems; on error it shows a message box and returns null.
 * Update replaces a report's items in one transaction: it deletes all rows for the report, then
 * inserts each item, and rolls back on failure. Insert only adds rows, and Delete only removes a
 * report's rows. VerifyData checks that written data implements IReportItems.
 */
using System;
using System.Text;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using Weltedex.ReportGenerator;
using Weltedex.Utils;

namespace Weltedex.CRS_NET.Persistors
{
    public class ReportItemsPersistor : PersistorBase
    {
        #region Custom methods

        /// <summary>
        /// Standard insert.
        /// </summary>
        /// <param name="connection">Connection object to be used.</param>
        /// <param name="transaction">Transaction object to be used. Null for no transaction.</param>
        /// <param name="insertedData">Data to be inserted.</param>
        private void Insert(OleDbConnection connection, OleDbTransaction transaction, object insertedData)
        {
            VerifyConnection(connection);
            VerifyData(insertedData);
            IReportItems reportItems = insertedData as IReportItems;
            // One insert statement per item; an empty Items collection inserts nothing.
            foreach (IReportItem reportItem in reportItems.Items)
            {
                StringBuilder sb = new StringBuilder();
                sb.Append("insert into t_reportitem (");
                sb.Append("report_id");
                sb.Append(", printable_item_id");
                sb.Append(", position_x");
                sb.Append(", position_y");
                sb.Append(", height");
                sb.Append(", width");
                // The associated columns are listed only when AssociatedFont is set. The column
                // list, the placeholders and the parameters below all test the same condition and
                // must change together.
                if (reportItem.AssociatedFont != null)
                {
                    sb.Append(", associated_position_x");
                    sb.Append(", associated_position_y");
                    sb.Append(", associated_height");
                    sb.Append(", associated_width");
                    sb.Append(", associated_font_name");
                    sb.Append(", associated_font_bold");
                    sb.Append(", associated_font_italic");
                    sb.Append(", associated_font_size");
                    sb.Append(", associated_font_underline");
                    sb.Append(", associated_font_strikeout");
                }
                sb.Append(", font_name");
                sb.Append(", font_bold");
                sb.Append(", font_italic");
                sb.Append(", font_size");
                sb.Append(", font_underline");
                sb.Append(", font_strikeout");
                sb.Append(", data) ");
                sb.Append("values (");
                // Six placeholders for report_id through width.
                sb.Append("?, ?, ?, ?, ?, ?, ");
                if (reportItem.AssociatedFont != null)
                {
                    // Ten placeholders for the ten associated columns.
                    sb.Append("?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ");
                }
                // Seven placeholders for the six font columns and data. With an associated font
                // the statement has 6 + 10 + 7 = 23 markers, and 23 parameters are added below.
                sb.Append("?, ?, ?, ?, ?, ?, ?)");
                string query = sb.ToString();
                OleDbCommand command =
                    new OleDbCommand(query, connection, transaction);
                command.Parameters.Add(new OleDbParameter("", reportItem.ReportId));
                command.Parameters.Add(new OleDbParameter("", reportItem.PrintableItemId));
                command.Parameters.Add(new OleDbParameter("", reportItem.Location.X));
                command.Parameters.Add(new OleDbParameter("", reportItem.Location.Y));
                // Height is added before width to match the column list.
                command.Parameters.Add(new OleDbParameter("", reportItem.Size.Height));
                command.Parameters.Add(new OleDbParameter("", reportItem.Size.Width));
                if (reportItem.AssociatedFont != null)
                {
                    // The associated location and size are written only when the associated font
                    // is set, even if they are set on an item without one.
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedLocation.X));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedLocation.Y));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedSize.Height));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedSize.Width));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Name));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Bold));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Italic));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Size));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Underline));
                    command.Parameters.Add(new OleDbParameter("", reportItem.AssociatedFont.Strikeout));
                }
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Name));
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Bold));
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Italic));
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Size));
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Underline));
                command.Parameters.Add(new OleDbParameter("", reportItem.Font.Strikeout));
                // A null Data is stored as an empty string, so it reads back as an empty string
                // rather than null.
                string data = string.Empty;
                if (!object.ReferenceEquals(reportItem.Data, null))
                {
                    data = reportItem.Data;
                }
                command.Parameters.Add(new OleDbParameter("", data));
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens its own connection with no transaction; used by Delete.
        /// </summary>
        private void DeleteAll(int reportId)
        {
            OleDbConnection connection = new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                DeleteAll(connection, null, reportId);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// The transaction may be null; Update passes its transaction so the delete and the inserts
        /// commit or roll back together.
        /// </summary>
        private void DeleteAll(OleDbConnection connection, OleDbTransaction transaction, int reportId)
        {
            VerifyConnection(connection);
            string query = "delete from t_reportitem where report_id = ?";
            OleDbCommand command =
                new OleDbCommand(query, connection, transaction);
            command.Parameters.Add(new OleDbParameter("", reportId));
            command.ExecuteNonQuery();
        }

        protected override void VerifyData(object data)
        {
            base.VerifyData(data);
            // Delete, Update and Insert all call this before casting to IReportItems.
            if (!(data is IReportItems))
            {
                throw new ArgumentException("The updated data is not of type IReportItems.");
            }
        }

        /// <summary>
        /// The report id comes from the caller, not from the rows, so an empty result still carries
        /// it.
        /// </summary>
        private ReportItems ReaderToReportItems(int reportId, OleDbDataReader reader)
        {
            ReportItems reportItems = new ReportItems();
            reportItems.ReportId = reportId;
            while (reader.Read())
            {
                IReportItem reportItem = new Weltedex.ReportGenerator.ReportItem((int)reader["id"]);
                reportItem.ReportId = (int)reader["report_id"];
                reportItem.PrintableItemId = (int)reader["printable_item_id"];
                reportItem.Location =
                    new Point((int)reader["position_x"], (int)reader["position_y"]);
                // Size takes width first, while the columns store height before width.
                reportItem.Size =
                    new Size((int)reader["width"], (int)reader["height"]);
                // The associated location is set only when both coordinates are non-null;
                // otherwise the item keeps its default.
                int iPositionX = reader.GetOrdinal("associated_position_x");
                int iPositionY = reader.GetOrdinal("associated_position_y");
                if (!reader.IsDBNull(iPositionX) && !reader.IsDBNull(iPositionY))
                {
                    reportItem.AssociatedLocation =
                        new Point((int)reader["associated_position_x"], (int)reader["associated_position_y"]);
                }
                int iHeight = reader.GetOrdinal("associated_height");
                int iWidth = reader.GetOrdinal("associated_width");
                if (!reader.IsDBNull(iHeight) && !reader.IsDBNull(iWidth))
                {
                    reportItem.AssociatedSize =
                        new Size((int)reader["associated_width"], (int)reader["associated_height"]);
                }
                // A DBNull data column becomes null here.
                reportItem.Data = (reader["data"] as string);
                FontStyle fontStyle = FontStyle.Regular;
                // Each true flag adds its style bit to Regular; these casts throw on DBNull.
                if ((bool)reader["font_bold"]) fontStyle |= FontStyle.Bold;
                if ((bool)reader["font_italic"]) fontStyle |= FontStyle.Italic;
                if ((bool)reader["font_underline"]) fontStyle |= FontStyle.Underline;
                if ((bool)reader["font_strikeout"]) fontStyle |= FontStyle.Strikeout;
                // The float cast works only if the provider returns font_size as a
                // single-precision value.
                reportItem.Font =
                    new Font((reader["font_name"] as string), (float)reader["font_size"], fontStyle);
                // The style is reset for the associated font; a null flag counts as false.
                fontStyle = FontStyle.Regular;
                if (!reader.IsDBNull(reader.GetOrdinal("associated_font_bold")) && (bool)reader["associated_font_bold"]) fontStyle |= FontStyle.Bold;
                if (!reader.IsDBNull(reader.GetOrdinal("associated_font_italic")) && (bool)reader["associated_font_italic"]) fontStyle |= FontStyle.Italic;
                if (!reader.IsDBNull(reader.GetOrdinal("associated_font_underline")) && (bool)reader["associated_font_underline"]) fontStyle |= FontStyle.Underline;
                if (!reader.IsDBNull(reader.GetOrdinal("associated_font_strikeout")) && (bool)reader["associated_font_strikeout"]) fontStyle |= FontStyle.Strikeout;
                // The associated font is created only when both name and size are present; the
                // style computed above is unused otherwise.
                if (!reader.IsDBNull(reader.GetOrdinal("associated_font_name"))
                    && !reader.IsDBNull(reader.GetOrdinal("associated_font_size")))
                {
                    reportItem.AssociatedFont =
                    new Font((reader["associated_font_name"] as string),
                    (float)reader["associated_font_size"], fontStyle);
                }
                reportItems.Add(reportItem);
            }
            return reportItems;
        }

        #endregion

        #region Methods

        #region Load

        public override object Load(PersistorCriteriaBase criteria)
        {
            // Criteria of any other type, or null, leave the id at -1, so the query matches rows
            // with report_id -1.
            int reportId = -1;
            ReportItems returnReportItems = null;
            if (criteria is ReportItemCriteria)
            {
                reportId = (criteria as ReportItemCriteria).ReportId;
            }
            OleDbConnection connection =
                    new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                string query = "select * from t_reportitem where report_id = ?";
                OleDbCommand command = new OleDbCommand(query, connection);
                command.Parameters.Add(new OleDbParameter("", reportId));
                OleDbDataReader reader = command.ExecuteReader();
                returnReportItems = ReaderToReportItems(reportId, reader);
            }
            catch (Exception ex)
            {
                // The error is shown to the user and not rethrown, so the caller gets null.
                MessageBox.Show(
                    String.Format(
                        "An exception occurred with message: [{0}].{1}The load operation did not succeed.",
                        ex.Message,
                        Environment.NewLine),
                    "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                connection.Close();
            }
            return returnReportItems;
        }

        #endregion

        #region Insert

        /// <summary>
        /// Executes the insert operation.
        /// </summary>
        /// <param name="insertedData">The inserted data.</param>
        /// <returns>The inserted id.</returns>
        public override object Insert(object insertedData)
        {
            int id = -1;
            OleDbConnection connection =
                    new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                Insert(connection, null, insertedData);
                // Runs once, after every item has been inserted, on the same connection the
                // inserts used.
                id = GetInsertedId(connection);
            }
            finally
            {
                connection.Close();
            }
            return id;
        }

        #endregion

        #region Delete

        /// <summary>
        /// Deletes every item of the report.
        /// </summary>
        public override int Delete(object deletedData)
        {
            // Throws for data that is not IReportItems, before the cast.
            VerifyData(deletedData);
            DeleteAll((deletedData as IReportItems).ReportId);
            // Returns 0 whatever the number of deleted rows.
            return 0;
        }

        #endregion

        #region Update

        public override int Update(object updatedData)
        {
            // Never changed, so Update returns 0 on success and on failure alike.
            int rowsAffected = 0;
            VerifyData(updatedData);
            IReportItems reportItems = updatedData as IReportItems;
            OleDbConnection connection =
                    new OleDbConnection(c_general.strNonDSN2);
            connection.Open();
            try
            {
                // Delete and insert share this transaction, so a failed insert restores the
                // report's previous items.
                OleDbTransaction trans = connection.BeginTransaction();
                try
                {
                    DeleteAll(connection, trans, reportItems.ReportId);
                    Insert(connection, trans, reportItems);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(
                        String.Format(
                            "An exception occurred with message: [{0}].{1}The save operation did not succeed.",
                            ex.Message,
                            Environment.NewLine),
                        "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Rolls back after the message box closes; the exception is swallowed.
                    trans.Rollback();
                }
            }
            finally
            {
                connection.Close();
            }
            return rowsAffected;
        }

        #endregion
        #endregion

    }
}
