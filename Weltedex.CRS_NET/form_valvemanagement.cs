/*
 * Declares the controls and state of a Windows Forms window derived from BaseForm, and holds its
 * construction and disposal code. Most fields are Label and TextBox controls in numbered series
 * with v and r prefixes, and there are also list boxes, a combo box, panels and buttons. A few
 * plain fields hold state: two selection flags, two counters, a save mode, a valve type, an OleDb
 * connection and a CertificateData object. The constructor always runs InitializeComponent and
 * then runs InitSettings only when the static flag c_general.blnRestrictConstruction is false.
 * Dispose frees the components container only when called with disposing set to true, and always
 * passes on to BaseForm's Dispose.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Weltedex.CRS_NET
{
    public partial class form_valvemanagement : BaseForm
    {
        /// <summary>
        /// Every field with a v1 prefix is a Label, and together they cover v11 to v19 and v110 to
        /// v159 with no gaps. They are declared out of numeric order, so find a field by its full
        /// name rather than by where it sits in this list.
        /// </summary>
        private System.Windows.Forms.Label v122;
        private System.Windows.Forms.Label v121;
        private System.Windows.Forms.Label v120;
        /// <summary>
        /// Every field with an r prefix is a Label. The r1 series covers r11 to r151 and the r2
        /// series covers r21 to r251, both without gaps, so the two series line up number for
        /// number.
        /// </summary>
        private System.Windows.Forms.Label r122;
        private System.Windows.Forms.Label r121;
        private System.Windows.Forms.Label r220;
        private System.Windows.Forms.Label r120;
        private System.Windows.Forms.Label v119;
        private System.Windows.Forms.Label v118;
        private System.Windows.Forms.Label v117;
        private System.Windows.Forms.Label v116;
        private System.Windows.Forms.Label r219;
        private System.Windows.Forms.Label r119;
        private System.Windows.Forms.Label r218;
        private System.Windows.Forms.Label r118;
        private System.Windows.Forms.Label r217;
        private System.Windows.Forms.Label r117;
        private System.Windows.Forms.Label r216;
        private System.Windows.Forms.Label r116;
        private System.Windows.Forms.Label r215;
        private System.Windows.Forms.Label r214;
        private System.Windows.Forms.Label r213;
        private System.Windows.Forms.Label r212;
        private System.Windows.Forms.Label r211;
        private System.Windows.Forms.Label r210;
        private System.Windows.Forms.Label r29;
        private System.Windows.Forms.Label r28;
        private System.Windows.Forms.Label r27;
        private System.Windows.Forms.Label r26;
        private System.Windows.Forms.Label r25;
        private System.Windows.Forms.Label r24;
        private System.Windows.Forms.Label r23;
        private System.Windows.Forms.Label r22;
        private System.Windows.Forms.Label r21;
        private System.Windows.Forms.Label v110;
        private System.Windows.Forms.Label v19;
        private System.Windows.Forms.Label v15;
        private System.Windows.Forms.Label v14;
        private System.Windows.Forms.Label v18;
        private System.Windows.Forms.Label v17;
        private System.Windows.Forms.Label v16;
        private System.Windows.Forms.Label v13;
        private System.Windows.Forms.Label v12;
        private System.Windows.Forms.Label v11;
        private System.Windows.Forms.Label v114;
        private System.Windows.Forms.Label r110;
        private System.Windows.Forms.Label v113;
        private System.Windows.Forms.Label v112;
        private System.Windows.Forms.Label v111;
        private System.Windows.Forms.Label v115;
        private System.Windows.Forms.Label r115;
        private System.Windows.Forms.Label r19;
        private System.Windows.Forms.Label r18;
        private System.Windows.Forms.Label r17;
        private System.Windows.Forms.Label r16;
        private System.Windows.Forms.Label r15;
        private System.Windows.Forms.Label r114;
        private System.Windows.Forms.Label r113;
        private System.Windows.Forms.Label r112;
        private System.Windows.Forms.Label r111;
        private System.Windows.Forms.Label r14;
        private System.Windows.Forms.Label r13;
        private System.Windows.Forms.Label r12;
        private System.Windows.Forms.Label r11;
        private System.Windows.Forms.Label r225;
        private System.Windows.Forms.Label r125;
        private System.Windows.Forms.Label r223;
        private System.Windows.Forms.Label r123;
        private System.Windows.Forms.Label r224;
        private System.Windows.Forms.Label r124;
        private System.Windows.Forms.Label r222;
        private System.Windows.Forms.Label r221;
        /// <summary>
        /// listBoxCertificates has a matching flag, blnListBoxCertificatesSelectable, declared near
        /// the end of the field list. That flag starts false, as every bool field does.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxCertificates;
        private System.Windows.Forms.TextBox txtKeyWords;
        /// <summary>
        /// comboBoxAttributes is one of two ComboBox fields. The other, cbCertificateNrs, is
        /// declared later beside btnRetrieveSpecificCertificateOnCertNr.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxAttributes;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Most buttons on this form are CRS_Button rather than the standard Button. The only
        /// exception is btnRetrieveSpecificCertificateOnCertNr, so code that handles all buttons
        /// the same way must allow for both types.
        /// </summary>
        private CRS_Button btnPrintPreview;
        private CRS_Button btnPrint;
        private System.Windows.Forms.Label lblBalk2;
        private System.Windows.Forms.Label lblBalk1;
        private System.Windows.Forms.Label lblBalk4;
        private System.Windows.Forms.Label lblBalk3;
        /// <summary>
        /// panelButtonBack, panelSearch, panelValveNav and panelCertNav are the only internal
        /// fields, so any type in the same assembly can reach them. Every other control field is
        /// private to this form.
        /// </summary>
        internal System.Windows.Forms.Panel panelButtonBack;
        private CRS_Button btnBack;
        private System.Windows.Forms.Label v123;
        private System.Windows.Forms.Label v124;
        private System.Windows.Forms.Label v125;
        private System.Windows.Forms.Label v126;
        private System.Windows.Forms.Label v127;
        private System.Windows.Forms.Label v128;
        private System.Windows.Forms.Label v129;
        private System.Windows.Forms.Label v134;
        private System.Windows.Forms.Label v133;
        private System.Windows.Forms.Label v132;
        private System.Windows.Forms.Label v131;
        private System.Windows.Forms.Label v130;
        private System.Windows.Forms.Label v139;
        private System.Windows.Forms.Label v138;
        private System.Windows.Forms.Label v137;
        private System.Windows.Forms.Label v136;
        private System.Windows.Forms.Label v135;
        private System.Windows.Forms.Label v141;
        private System.Windows.Forms.Label v140;
        private System.Windows.Forms.Label v146;
        private System.Windows.Forms.Label v145;
        private System.Windows.Forms.Label v144;
        private System.Windows.Forms.Label v143;
        private System.Windows.Forms.Label v142;
        /// <summary>
        /// Every field with a v2 prefix is a TextBox, not a Label. The series covers v21 to v29 and
        /// v210 to v259 without gaps, which mirrors the v1 label range number for number. These
        /// fields are also declared out of order.
        /// </summary>
        private System.Windows.Forms.TextBox v220;
        private System.Windows.Forms.TextBox v219;
        private System.Windows.Forms.TextBox v218;
        private System.Windows.Forms.TextBox v217;
        private System.Windows.Forms.TextBox v216;
        private System.Windows.Forms.TextBox v215;
        private System.Windows.Forms.TextBox v214;
        private System.Windows.Forms.TextBox v213;
        private System.Windows.Forms.TextBox v212;
        private System.Windows.Forms.TextBox v27;
        private System.Windows.Forms.TextBox v28;
        private System.Windows.Forms.TextBox v29;
        private System.Windows.Forms.TextBox v210;
        private System.Windows.Forms.TextBox v211;
        private System.Windows.Forms.TextBox v22;
        private System.Windows.Forms.TextBox v23;
        private System.Windows.Forms.TextBox v24;
        private System.Windows.Forms.TextBox v25;
        private System.Windows.Forms.TextBox v26;
        private System.Windows.Forms.TextBox v21;
        private System.Windows.Forms.TextBox v240;
        private System.Windows.Forms.TextBox v239;
        private System.Windows.Forms.TextBox v238;
        private System.Windows.Forms.TextBox v237;
        private System.Windows.Forms.TextBox v236;
        private System.Windows.Forms.TextBox v235;
        private System.Windows.Forms.TextBox v234;
        private System.Windows.Forms.TextBox v233;
        private System.Windows.Forms.TextBox v232;
        private System.Windows.Forms.TextBox v231;
        private System.Windows.Forms.TextBox v230;
        private System.Windows.Forms.TextBox v229;
        private System.Windows.Forms.TextBox v228;
        private System.Windows.Forms.TextBox v227;
        private System.Windows.Forms.TextBox v226;
        private System.Windows.Forms.TextBox v225;
        private System.Windows.Forms.TextBox v224;
        private System.Windows.Forms.TextBox v223;
        private System.Windows.Forms.TextBox v222;
        private System.Windows.Forms.TextBox v221;
        private System.Windows.Forms.TextBox v246;
        private System.Windows.Forms.TextBox v245;
        private System.Windows.Forms.TextBox v244;
        private System.Windows.Forms.TextBox v243;
        private System.Windows.Forms.TextBox v242;
        private System.Windows.Forms.TextBox v241;
        /// <summary>
        /// panelValve and panelResult are plain private Panel fields, separate from the four
        /// internal panels.
        /// </summary>
        private System.Windows.Forms.Panel panelValve;
        private System.Windows.Forms.Panel panelResult;
        private CRS_Button btnModify;
        private CRS_Button btnRemove;
        private CRS_Button btnSave;
        private CRS_Button btnNew;
        /// <summary>
        /// listBoxValves is paired by name with blnListBoxValvesSelectable, just as
        /// listBoxCertificates is paired with its own flag.
        /// </summary>
        private System.Windows.Forms.ListBox listBoxValves;
        private System.Windows.Forms.Label lblBg2;
        private System.Windows.Forms.Label lblselectAttrib;
        private System.Windows.Forms.Label lblKeyword;
        private CRS_Button btnPrevValve;
        private CRS_Button btnNextValve;
        private CRS_Button btnPrevCert;
        private CRS_Button btnNextCert;
        internal System.Windows.Forms.Panel panelSearch;
        internal System.Windows.Forms.Panel panelValveNav;
        internal System.Windows.Forms.Panel panelCertNav;
        private System.Windows.Forms.Label lblInvisible1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox v257;
        private System.Windows.Forms.TextBox v256;
        private System.Windows.Forms.TextBox v255;
        private System.Windows.Forms.TextBox v254;
        private System.Windows.Forms.TextBox v253;
        private System.Windows.Forms.TextBox v252;
        private System.Windows.Forms.TextBox v251;
        private System.Windows.Forms.TextBox v250;
        private System.Windows.Forms.TextBox v249;
        private System.Windows.Forms.TextBox v248;
        private System.Windows.Forms.TextBox v247;
        private System.Windows.Forms.Label v157;
        private System.Windows.Forms.Label v156;
        private System.Windows.Forms.Label v155;
        private System.Windows.Forms.Label v154;
        private System.Windows.Forms.Label v153;
        private System.Windows.Forms.Label v152;
        private System.Windows.Forms.Label v151;
        private System.Windows.Forms.Label v150;
        private System.Windows.Forms.Label v149;
        private System.Windows.Forms.Label v148;
        private System.Windows.Forms.Label v147;
        private System.Windows.Forms.TextBox v259;
        private System.Windows.Forms.TextBox v258;
        private System.Windows.Forms.Label v159;
        private System.Windows.Forms.Label v158;
        private System.Windows.Forms.Label r126;
        private System.Windows.Forms.Label r234;
        private System.Windows.Forms.Label r134;
        private System.Windows.Forms.Label r233;
        private System.Windows.Forms.Label r133;
        private System.Windows.Forms.Label r232;
        private System.Windows.Forms.Label r132;
        private System.Windows.Forms.Label r231;
        private System.Windows.Forms.Label r131;
        private System.Windows.Forms.Label r230;
        private System.Windows.Forms.Label r130;
        private System.Windows.Forms.Label r229;
        private System.Windows.Forms.Label r129;
        private System.Windows.Forms.Label r228;
        private System.Windows.Forms.Label r128;
        private System.Windows.Forms.Label r227;
        private System.Windows.Forms.Label r127;
        private System.Windows.Forms.Label r226;
        /// <summary>
        /// These two selection flags start false, because bool fields default to false. Neither the
        /// constructor nor Dispose changes them.
        /// </summary>
        private bool blnListBoxCertificatesSelectable;
        private bool blnListBoxValvesSelectable;
        /// <summary>
        /// sqlConn is an OleDb connection kept as form state. It is null until something assigns
        /// it, so code that uses it cannot assume a connection object exists yet.
        /// </summary>
        private System.Data.OleDb.OleDbConnection sqlConn;
        /// <summary>
        /// intTellerV and intTellerR start at zero, as every int field does, and are not changed
        /// during construction or disposal.
        /// </summary>
        private int intTellerV;
        private int intTellerR;
        /// <summary>
        /// lblNrOfValves and lblNrOfTestData are Label controls, so any count they show is held as
        /// control text rather than as a number.
        /// </summary>
        private System.Windows.Forms.Label lblNrOfValves;
        private System.Windows.Forms.Label lblNrOfTestData;
        /// <summary>
        /// intSaveType starts at zero by default. Code that branches on it gets the zero case until
        /// the field is assigned.
        /// </summary>
        private int intSaveType;
        private CRS_Button btnPDF;
        /// <summary>
        /// _Error and _ErrorPrintingToPDF are Label controls, not strings or exception objects,
        /// even though their names begin with an underscore.
        /// </summary>
        private System.Windows.Forms.Label _Error;
        private System.Windows.Forms.Label _ErrorPrintingToPDF;
        private System.Windows.Forms.Label r151;
        private System.Windows.Forms.Label r135;
        private System.Windows.Forms.Label r243;
        private System.Windows.Forms.Label r143;
        private System.Windows.Forms.Label r242;
        private System.Windows.Forms.Label r142;
        private System.Windows.Forms.Label r241;
        private System.Windows.Forms.Label r141;
        private System.Windows.Forms.Label r240;
        private System.Windows.Forms.Label r140;
        private System.Windows.Forms.Label r239;
        private System.Windows.Forms.Label r139;
        private System.Windows.Forms.Label r238;
        private System.Windows.Forms.Label r138;
        private System.Windows.Forms.Label r237;
        private System.Windows.Forms.Label r137;
        private System.Windows.Forms.Label r236;
        private System.Windows.Forms.Label r136;
        private System.Windows.Forms.Label r235;
        private System.Windows.Forms.Label r150;
        private System.Windows.Forms.Label r249;
        private System.Windows.Forms.Label r149;
        private System.Windows.Forms.Label r248;
        private System.Windows.Forms.Label r148;
        private System.Windows.Forms.Label r247;
        private System.Windows.Forms.Label r147;
        private System.Windows.Forms.Label r246;
        private System.Windows.Forms.Label r146;
        private System.Windows.Forms.Label r245;
        private System.Windows.Forms.Label r145;
        private System.Windows.Forms.Label r244;
        private System.Windows.Forms.Label r144;
        private System.Windows.Forms.Label r251;
        private System.Windows.Forms.Label r250;
        private System.Windows.Forms.Label lblBg1;
        /// <summary>
        /// cbCertificateNrs is a ComboBox, and it is declared together with the labels label4 and
        /// label5 and the standard Button btnRetrieveSpecificCertificateOnCertNr.
        /// </summary>
        private System.Windows.Forms.ComboBox cbCertificateNrs;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnRetrieveSpecificCertificateOnCertNr;
        /// <summary>
        /// intValveType starts at zero, like the other int state fields, until something assigns
        /// it.
        /// </summary>
        private int intValveType;
        /// <summary>
        /// _CertificateData is null until assigned, so any reader must allow for the case where no
        /// CertificateData object exists yet.
        /// </summary>
        private CertificateData _CertificateData;
        /// <summary>
        /// components is set to null explicitly. In the code shown, only Dispose reads it, and the
        /// null check there covers the case where the container was never created.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// The parameterless constructor builds the form in two fixed steps: control setup first,
        /// then settings, with the second step depending on a static flag.
        /// </summary>
        public form_valvemanagement()
        {
            // InitializeComponent runs before InitSettings, so whatever InitializeComponent sets
            // up is already in place when InitSettings runs. Swapping the two calls would make
            // InitSettings run against a form that has not been set up.
            InitializeComponent();
            // c_general.blnRestrictConstruction is static, so it affects every instance created
            // while it is true. Each such instance gets its controls but skips InitSettings
            // entirely.
            if (!c_general.blnRestrictConstruction)
            {
                // InitSettings is the only step that depends on the flag, and it runs at most once
                // per instance from here.
                InitSettings();
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // disposing is true when Dispose is called directly and false when the finalizer calls
            // it. Managed objects such as the components container are released only on the true
            // path.
            if( disposing )
            {
                // When components is null, nothing inside the if runs, and the method goes
                // straight on to the base call.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base call sits outside both if blocks, so BaseForm's cleanup runs on every call
            // to Dispose, whatever disposing is and whether or not components exists.
            base.Dispose( disposing );
        }
        #endregion
    }
}
