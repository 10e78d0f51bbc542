using System.Windows.Forms;

namespace Weltedex.ReportGenerator
{
    /// <summary>
    /// Supplied per report and assigned to ReportManager.Settings before any conversion, since
    /// ReportId is read from it when controls are converted to items.
    /// </summary>
    public interface IReportSettings
    {
        #region Standard functionality - may be specified by the project

        /// <summary>
        /// Provide the user with a form with standard functionality - title, main menu, report list and footer.
        /// </summary>
        /// <param name="form">The form to adjust to standard size and preset buttons.</param>
        void AdjustStandardGui(Form form);

        /// <summary>
        /// Translate the control's text into the current language supported by the application.
        /// </summary>
        /// <param name="name">The name of the control to translate.</param>
        /// <param name="control">The control to translate.</param>
        void SetLanguageTexts(string name, Control control); 

        #endregion

        #region Project Specific Settings

        /// <summary>
        /// The report's ID within the database.
        /// </summary>
        int ReportId { get; set; }

        // Storing these values here prevents database calls needing them to be fetched.
        #region Test Types

        int TestTypeId { get; set; }

        // The safety valve's test results.
        bool VTSafetyValves { get; }

        // The control valve's test results.
        bool VTControlValves { get; }

        // The shut-off valve's test results.
        bool VTShutoffValves { get; }

        // The pressure / vacuum tester's test results.
        bool VTPressureVacuum { get; }

        // The avps valve's test results.
        bool VTAVPS { get; }
        #endregion

        /// <summary>
        /// Return a proper connection string to use when connecting to the project's database.
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        /// Translate a text in the current language into another - e.g. label text.
        /// </summary>
        /// <param name="controlName">The name of the control.</param>
        /// <param name="controlContainer">The container where controls translation can be found.</param>
        void Translate(string controlName, Control controlContainer);

        /// <summary>
        /// Find a control within an other control (usually a form).
        /// </summary>
        /// <param name="controlName">The name of the control to find.</param>
        /// <param name="controlContainer">The control to search witin.</param>
        /// <returns></returns>
        Control FindControl(string controlName, Control controlContainer);

        #endregion
    }
}
