using System.Windows.Forms;

namespace com_settings_tc
{
    public partial class com_settings_tcControl : Form
    {
        private GroupBox groupBox1;
        public TextBox txtInfo;
        private Label label1;
        private Label label2;
        public TextBox editCh1;
        public TextBox editCh2;
        private Label label3;
        private Button btnOk;
        private Button btnCancel;
        public NumericUpDown udPollInt;
        private Label label4;
        private Label label5;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public com_settings_tcControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void udPollInt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (udPollInt.Value > udPollInt.Maximum)
            {
                udPollInt.Value = udPollInt.Maximum;
            }
            if (udPollInt.Value < udPollInt.Minimum)
            {
                udPollInt.Value = udPollInt.Minimum;
            }
        }
    }
}
