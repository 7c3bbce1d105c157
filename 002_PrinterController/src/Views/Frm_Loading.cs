/*
 * Shows a borderless splash form with an animated image and a "Loading <label>..." caption, where
 * the label is read from an XML file under the application's startup folder. ShowSplashScreen runs
 * the form in its own message loop, and other threads drive it through UpdateStatusText and
 * CloseSplashScreen, which re-queue themselves onto the form's thread with BeginInvoke.
 * FormClosing cancels every close until CloseSplashScreen sets a flag first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using Printer.Controller.Properties;
namespace Printer.Controller.Views
{
    /// <summary>
    /// The form with your splash screen image on it.
    /// </summary>
    public class Frm_Loading : Form
    {
        /// <summary>
        /// Appended directly to Application.StartupPath with no separator added, so it must start
        /// with a backslash.
        /// </summary>
        public static string LabelName = @"\Label\label.xml";
        /// <summary>
        /// OR-ed into the window class style to disable the window's Close command.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        public class LabelConfig
        {
            /// <summary>
            /// XmlSerializer fills this public field from the element of the same name.
            /// </summary>
            public string PrivateLabel_config;
            public LabelConfig()
            {
                // A single space is what GetLabelConfig returns when the file is absent, giving
                // the caption "Loading  ...".
                PrivateLabel_config = " ";
            }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }
        private string Label;
        private bool CloseSplashScreenFlag = false;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tbl_Loading;
        private System.Windows.Forms.PictureBox pic_Loading;
        private System.Windows.Forms.Label lbl_Loading;

        /// <summary>
        /// Constructor
        /// </summary>
        public Frm_Loading()
        {
            InitializeComponent();
            string p = Application.StartupPath + LabelName;
            LabelConfig temp = GetLabelConfig(p);
            this.Label = temp.PrivateLabel_config;
            lbl_Loading.Text = String.Format("{0} {1}...", "Loading", Label);

            Size size = new Size(this.Size.Width, this.Size.Height);

            // Grows the form to the auto-sized table plus 4 pixels, matching the 2-pixel padding
            // on each side; e.g. a table 160 wide in a 142-wide form makes the form 164. The form
            // never shrinks.
            if (this.Size.Width < tbl_Loading.Size.Width)
            {
                size.Width = tbl_Loading.Size.Width + 4;
            }
            if (this.Size.Height < tbl_Loading.Size.Height)
            {
                size.Height = tbl_Loading.Size.Height + 4;
            }

            Size = size;
        }
        /// <summary>
        /// Get label at path + LabelName and return Object LabelConfig
        /// </summary>
        /// <param name="path">Path to file label config</param>
        /// <returns>Return Object LableConfig</returns>
        public static LabelConfig GetLabelConfig(string path)
        {
            // A missing file gives the default config, but malformed XML makes Deserialize throw,
            // and that exception reaches the constructor.
            if (!File.Exists(path))
            {
                return new LabelConfig();
            }
            using (FileStream fileStream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                XmlSerializer x = new XmlSerializer(typeof(LabelConfig));
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited and no resolver, the reader does not process DTDs or fetch
                // external entities.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(fileStream, settings))
                {
                    return (LabelConfig)x.Deserialize(reader);
                }
            }
        }

        /// <summary>
        /// Shows the splash screen and then enters a message loop till the form is closed.
        /// </summary>
        public void ShowSplashScreen()
        {
            // BeginInvoke needs the form's window handle, so the form must already have one when
            // this is called from another thread.
            if (this.InvokeRequired)
            {
                BeginInvoke(new LoadingCloseDelegate(ShowSplashScreen));
                return;
            }

            // Application.Run blocks the calling thread until the form closes.
            this.Show();
            //Run the form in the new thread
            System.Windows.Forms.Application.Run(this);
        }

        /// <summary>
        /// Close the splash screen and message loop.
        /// </summary>
        public void CloseSplashScreen()
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new LoadingCloseDelegate(CloseSplashScreen));
                return;
            }
            // Must be set before Close, or FormClosing cancels the close.
            this.CloseSplashScreenFlag = true;
            this.Close();
        }
        /// <summary>
        /// Update the display text with the given text.
        /// </summary>
        /// <param name="Text">The new text to display.</param>
        public void UpdateStatusText(string Text)
        {
            if (this.InvokeRequired)
            {
                BeginInvoke(new StringParameterDelegate(UpdateStatusText), Text);
                return;
            }
            lbl_Loading.Text = Text;
        }

        private void Frm_Loading_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void Frm_Loading_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close not started by CloseSplashScreen is cancelled.
            if (!CloseSplashScreenFlag)
                e.Cancel = true;
        }
       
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
            this.tbl_Loading = new System.Windows.Forms.TableLayoutPanel();
            this.pic_Loading = new System.Windows.Forms.PictureBox();
            this.lbl_Loading = new System.Windows.Forms.Label();
            this.tbl_Loading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Loading)).BeginInit();
            this.SuspendLayout();
            // 
            // tbl_Loading
            // 
            this.tbl_Loading.AutoSize = true;
            this.tbl_Loading.BackColor = System.Drawing.Color.White;
            this.tbl_Loading.ColumnCount = 1;
            this.tbl_Loading.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tbl_Loading.Controls.Add(this.pic_Loading, 0, 0);
            this.tbl_Loading.Controls.Add(this.lbl_Loading, 0, 1);
            this.tbl_Loading.Location = new System.Drawing.Point(2, 2);
            this.tbl_Loading.Name = "tbl_Loading";
            this.tbl_Loading.RowCount = 2;
            this.tbl_Loading.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_Loading.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tbl_Loading.Size = new System.Drawing.Size(138, 103);
            this.tbl_Loading.TabIndex = 8;
            // 
            // pic_Loading
            // 
            this.pic_Loading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left| System.Windows.Forms.AnchorStyles.Right)));
            this.pic_Loading.BackColor = System.Drawing.Color.Transparent;
            this.pic_Loading.Image = global::Printer.Controller.Properties.Resources.gif_load;
            this.pic_Loading.Location = new System.Drawing.Point(5, 5);
            this.pic_Loading.Margin = new System.Windows.Forms.Padding(5);
            this.pic_Loading.Name = "pic_Loading";
            this.pic_Loading.Size = new System.Drawing.Size(128, 62);
            this.pic_Loading.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_Loading.TabIndex = 4;
            this.pic_Loading.TabStop = false;
            // 
            // lbl_Loading
            // 
            this.lbl_Loading.AutoSize = true;
            this.lbl_Loading.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_Loading.ForeColor = System.Drawing.Color.SteelBlue;
            this.lbl_Loading.Location = new System.Drawing.Point(3, 75);
            this.lbl_Loading.Margin = new System.Windows.Forms.Padding(3, 3, 3, 5);
            this.lbl_Loading.Name = "lbl_Loading";
            this.lbl_Loading.Size = new System.Drawing.Size(79, 21);
            this.lbl_Loading.TabIndex = 6;
            this.lbl_Loading.Text = "Loading ...";
            // 
            // Frm_Loading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(142, 107);
            this.Controls.Add(this.tbl_Loading);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm_Loading";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Loading";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frm_Loading_FormClosing);
            this.tbl_Loading.ResumeLayout(false);
            this.tbl_Loading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Loading)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Lets BeginInvoke call the parameterless show and close methods again on the form's
        /// thread.
        /// </summary>
        private delegate void LoadingCloseDelegate();


        /// <summary>
        /// Carries the status text through BeginInvoke.
        /// </summary>
        private delegate void StringParameterDelegate(string Text);

    }
}
