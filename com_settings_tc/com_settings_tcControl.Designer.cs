using System.Drawing;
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

        private void InitializeComponent()
        {
            groupBox1 = new GroupBox();
            txtInfo = new TextBox();
            label1 = new Label();
            editCh1 = new TextBox();
            label2 = new Label();
            editCh2 = new TextBox();
            label3 = new Label();
            udPollInt = new NumericUpDown();
            label4 = new Label();
            label5 = new Label();
            btnOk = new Button();
            btnCancel = new Button();
            txtInfo.Multiline = true;
            txtInfo.Bounds = new Rectangle(8, 20, 244, 52);
            txtInfo.ReadOnly = true;
            groupBox1.Bounds = new Rectangle(12, 12, 260, 80);
            groupBox1.Controls.Add(txtInfo);
            label1.Location = new Point(12, 108);
            label1.Text = "Channel 1:";
            editCh1.Location = new Point(112, 104);
            label2.Location = new Point(12, 136);
            label2.Text = "Channel 2:";
            editCh2.Location = new Point(112, 132);
            label3.Location = new Point(12, 164);
            label3.Text = "Poll interval:";
            udPollInt.Location = new Point(112, 160);
            udPollInt.Minimum = 1;
            udPollInt.Maximum = 3600;
            udPollInt.Validating += udPollInt_Validating;
            label4.Location = new Point(236, 164);
            label4.Text = "s";
            label5.Location = new Point(112, 186);
            label5.Text = "1 to 3600";
            btnOk.Location = new Point(116, 212);
            btnOk.Text = "OK";
            btnOk.DialogResult = DialogResult.OK;
            btnCancel.Location = new Point(197, 212);
            btnCancel.Text = "Cancel";
            btnCancel.DialogResult = DialogResult.Cancel;
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 247);
            Controls.AddRange(new Control[] { groupBox1, label1, editCh1, label2, editCh2, label3, udPollInt, label4, label5, btnOk, btnCancel });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Text = "TC settings";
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
