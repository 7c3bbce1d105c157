/*
 * Lets the user pick one of the printers reported by MUSB and then opens the main window for it.
 * ScanPrinter fills a two-column grid of names and serials. A cell click copies that row into the
 * static Frm_Main.ActiveName and Frm_Main.ActiveSerial, which the OK handler later reads. OK
 * appends the serial to Printer.txt, stops MUSB and starts USB, and if that succeeds it hides this
 * form and shows Frm_Main. Cancel rescans, and closing this form kills any
 * Printer.Controller.vshost processes.
 */
namespace Printer.Controller
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public class SelectPrinter : Form
    {
        private IContainer components = null;
        private GroupBox groupBox1;
        public Button btn_OKSerial;
        private DataGridView dtgPrinter;
        public string newlineS;
        public Button btn_CancelSerial;

        public SelectPrinter()
        {
            // The grid must exist before ScanPrinter binds data to it; the Load handler restyles
            // the grid afterwards.
            this.InitializeComponent();
            this.ScanPrinter();
        }

        private void btn_OKSerial_Click(object sender, EventArgs e)
        {
            // An empty ActiveSerial means no row has been picked, so the user gets the localized
            // "Choose" prompt instead.
            if(Frm_Main.ActiveSerial != "")
            {
                this.SaveSerial(Frm_Main.ActiveSerial);
                MUSB.StopAll();

                // If USB.Init fails, this form stays visible and the main window is not opened.
                if(USB.Init())
                {
                   
                    this.Hide();
                   Frm_Main fm = new Frm_Main();
                    // This hidden form runs the program, so closing the main window ends it.
                    fm.FormClosed += (s, a) => Close();
                    fm.Show();                    
                }
            }
            else MessageBox.Show(Program.interfaceLanguage.updateString("Choose"));
        }

        private void btn_CancelSerial_Click(object sender, EventArgs e)
        {
            this.ScanPrinter();
        }

        private void dtgPrinter_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column 0 holds the name and column 1 the serial, in the order ScanPrinter adds them.
            int currentRow = dtgPrinter.CurrentRow.Index;
            Frm_Main.ActiveName = dtgPrinter[0, currentRow].Value.ToString();
            Frm_Main.ActiveSerial = dtgPrinter[1, currentRow].Value.ToString();
           
        }

        private void dtgPrinter_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
      
        public void SaveSerial(string serial)
        {
            // Rebuilds the whole file with a CRLF after every line and adds the serial at the end.
            // For example, "A\r\nB" plus serial S is written back as "A\r\nB\r\nS" followed by a
            // newline. Duplicate serials are not checked.
            StreamReader sr = new StreamReader("Printer.txt");
            string line;
            newlineS = "";
            while ((line = sr.ReadLine()) != null)
            {
                // newlineS is a field and is cleared at the start of each save.
                newlineS = newlineS + line + "\r\n";
            }
            newlineS = newlineS + serial;
            sr.Close();
            StreamWriter sw = new StreamWriter("Printer.txt");
            sw.WriteLine(newlineS);
            sw.Close();
        }

        private void SelectPrinter_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any exception is shown in a message box rather than stopping the close.
                System.Diagnostics.Process[] process=System.Diagnostics.Process.GetProcessesByName("Printer.Controller.vshost");
                for(int i=0;i<process.Length;i++)
                {
                    System.Diagnostics.Process p=process[i];
                    p.Kill();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void SelectPrinter_Load(object sender, EventArgs e)
        {
            Frm_Main.InitializeStyleDataGridViewV2(dtgPrinter);
        }

        public void ScanPrinter()
        {
            if(MUSB.Init())
            {
                // Waits two seconds after a successful Init before reading the name and serial
                // arrays.
                Thread.Sleep(2000);
                DataTable dtb = new DataTable();
                dtb.Columns.Add("Printer Name ", typeof(string));
                dtb.Columns.Add("Serial Number ", typeof(string));


                // Always adds exactly four rows, indices 0 to 3 of both arrays, whether or not a
                // slot is filled.
                for(int i = 0; i < 4; i++)
                {
                    dtb.Rows.Add(MUSB.NamePrinter[i], MUSB.SerialPrinter[i]);
                }
                this.dtgPrinter.DataSource = dtb;

                // Widths are set after binding because the columns are generated from the
                // DataSource.
                dtgPrinter.Columns[0].Width = 180;
                dtgPrinter.Columns[1].Width = 160;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle cellStylehead = new DataGridViewCellStyle();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
           var resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectPrinter));
           groupBox1 = new GroupBox();
           dtgPrinter = new DataGridView();
           btn_OKSerial = new Button();
           btn_CancelSerial = new Button();
           groupBox1.SuspendLayout();
           ((ISupportInitialize)(dtgPrinter)).BeginInit();
           SuspendLayout();

           groupBox1.BackColor = Color.WhiteSmoke;
           groupBox1.Controls.Add(dtgPrinter);
           groupBox1.ForeColor = Color.Black;
           groupBox1.Location = new Point(2, 12);
           groupBox1.Name = "groupBox1";
           groupBox1.Size = new Size(416, 257);
           groupBox1.TabIndex = 0;
           groupBox1.TabStop = false;
           
           // 
           // dtgPrinter
           // 
           
           cellStylehead.Alignment=DataGridViewContentAlignment.MiddleLeft;
           cellStylehead.BackColor=SystemColors.Control;
           cellStylehead.Font=new Font("Microsoft Sans Serif",9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
           cellStylehead.ForeColor=SystemColors.WindowText;
           cellStylehead.SelectionBackColor=SystemColors.Highlight;
           cellStylehead.SelectionForeColor=SystemColors.HighlightText;
           cellStylehead.WrapMode=DataGridViewTriState.True;
           this.dtgPrinter.ColumnHeadersDefaultCellStyle=cellStylehead;
           this.dtgPrinter.ColumnHeadersHeightSizeMode=DataGridViewColumnHeadersHeightSizeMode.AutoSize;
           this.dtgPrinter.Location=new Point(11,13);
           this.dtgPrinter.Name="dtgPrinter";
           cellStyle.Alignment=DataGridViewContentAlignment.MiddleLeft;
           cellStyle.BackColor=SystemColors.Control;
           cellStyle.Font=new Font("Microsoft Sans Serif",9F,FontStyle.Regular,GraphicsUnit.Point,((byte)(0)));
           cellStyle.ForeColor=SystemColors.WindowText;
           cellStyle.SelectionBackColor=SystemColors.Highlight;
           cellStyle.SelectionForeColor=SystemColors.HighlightText;
           cellStyle.WrapMode=DataGridViewTriState.True;
           this.dtgPrinter.RowHeadersDefaultCellStyle=cellStyle;
           this.dtgPrinter.RowHeadersWidth=50;
           this.dtgPrinter.Size=new Size(394,236);
           this.dtgPrinter.TabIndex=0;

           this.dtgPrinter.CellClick += new DataGridViewCellEventHandler(dtgPrinter_CellClick);
           this.dtgPrinter.CellContentClick += new DataGridViewCellEventHandler(dtgPrinter_CellContentClick);
           
       
           this.btn_OKSerial.AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_OKSerial.Anchor=(AnchorStyles.Bottom|AnchorStyles.Right);   
           this.btn_OKSerial.BackColor=Color.WhiteSmoke;
           this.btn_OKSerial.ForeColor=System.Drawing.Color.Transparent;
           this.btn_OKSerial.Image=((Image)(resources.GetObject("btn_OKSerial.Image")));
           this.btn_OKSerial.Location=new Point(370,275);
           this.btn_OKSerial.Name="btn_OKSerial";
           this.btn_OKSerial.Size=new Size(48,48);
           this.btn_OKSerial.TabIndex=14;     
           this.btn_OKSerial.UseVisualStyleBackColor=false;
           this.btn_OKSerial.Click+=new EventHandler(btn_OKSerial_Click);
           
                      
           this.btn_CancelSerial.AccessibleRole=System.Windows.Forms.AccessibleRole.PushButton;
           this.btn_CancelSerial.Anchor=(AnchorStyles.Bottom|AnchorStyles.Right);
           this.btn_CancelSerial.Image=((Image)(resources.GetObject("btn_CancelSerial.Image")));
           this.btn_CancelSerial.Location=new Point(312,275);
           this.btn_CancelSerial.Name="btn_CancelSerial";
           this.btn_CancelSerial.Size=new Size(48,48);
           this.btn_CancelSerial.TabIndex=15;
           this.btn_CancelSerial.Click+=new EventHandler(btn_CancelSerial_Click);


           AutoScaleDimensions=new SizeF(6F,13F);
           AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
           BackColor=Color.WhiteSmoke;
           ClientSize=new Size(424,323);
           Controls.Add(this.btn_CancelSerial);
           Controls.Add(this.btn_OKSerial);
           Controls.Add(this.groupBox1);
           DoubleBuffered=true;
           Icon=((Icon)(resources.GetObject("$this.Icon")));
           Name="SelectPrinter";
           StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
           Text="Search Printer";

           FormClosed += new FormClosedEventHandler(SelectPrinter_FormClosed);
           Load+=new EventHandler(SelectPrinter_Load);
           
           groupBox1.ResumeLayout(false);
           ((ISupportInitialize)(dtgPrinter)).EndInit();
           ResumeLayout(false);
        }
    }
}
