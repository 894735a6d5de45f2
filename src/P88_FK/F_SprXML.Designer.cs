namespace P88_FK
{
    partial class F_SprXML
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panTop;
        private System.Windows.Forms.Label lblJK;
        private System.Windows.Forms.ComboBox cbJK;
        private System.Windows.Forms.TabControl tcMain;
        private System.Windows.Forms.TabPage tpDekl;
        private System.Windows.Forms.TabPage tpAlg;
        private System.Windows.Forms.BindingNavigator bnDekl;
        private System.Windows.Forms.ToolStripButton tsbNowa;
        private System.Windows.Forms.ToolStripButton tsbPopraw;
        private System.Windows.Forms.ToolStripButton tsbScal;
        private System.Windows.Forms.ToolStripButton tsbUsun;
        private System.Windows.Forms.ToolStripButton tsbZapisz;
        private System.Windows.Forms.ToolStripButton tsbWaliduj;
        private System.Windows.Forms.ToolStripButton tsbOdswiez;
        private System.Windows.Forms.ToolStripButton tsbZamknij;
        private System.Windows.Forms.DataGridView dgDekl;
        private System.Windows.Forms.Panel panAlg;
        private System.Windows.Forms.Label lblAlgTypD;
        private System.Windows.Forms.ComboBox cbAlgTypD;
        private System.Windows.Forms.Label lblAlgWersja;
        private System.Windows.Forms.ComboBox cbAlgWersja;
        private System.Windows.Forms.ToolStrip tsAlg;
        private System.Windows.Forms.ToolStripButton tsbAlgNowa;
        private System.Windows.Forms.ToolStripButton tsbAlgPopraw;
        private System.Windows.Forms.ToolStripButton tsbAlgUsun;
        private System.Windows.Forms.DataGridView dgAlg;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static System.Windows.Forms.DataGridView Grid(string name)
        {
            return new System.Windows.Forms.DataGridView
            {
                Name = name,
                Dock = System.Windows.Forms.DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = false,
                RowHeadersWidth = 24,
                SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect,
                AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells
            };
        }

        private static System.Windows.Forms.ToolStripButton Przycisk(string name, string text, System.EventHandler click)
        {
            System.Windows.Forms.ToolStripButton b = new System.Windows.Forms.ToolStripButton(text) { Name = name };
            b.Click += click;
            return b;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panTop = new System.Windows.Forms.Panel();
            this.lblJK = new System.Windows.Forms.Label();
            this.cbJK = new System.Windows.Forms.ComboBox();
            this.tcMain = new System.Windows.Forms.TabControl();
            this.tpDekl = new System.Windows.Forms.TabPage();
            this.tpAlg = new System.Windows.Forms.TabPage();
            this.bnDekl = new System.Windows.Forms.BindingNavigator(true);
            this.tsbNowa = Przycisk("tsbNowa", "Nowa", this.tsbNowa_Click);
            this.tsbPopraw = Przycisk("tsbPopraw", "Popraw", this.tsbPopraw_Click);
            this.tsbScal = Przycisk("tsbScal", "Scal z plikiem", this.tsbScal_Click);
            this.tsbUsun = Przycisk("tsbUsun", "Usuń", this.tsbUsun_Click);
            this.tsbZapisz = Przycisk("tsbZapisz", "Zapisz plik", this.tsbZapisz_Click);
            this.tsbWaliduj = Przycisk("tsbWaliduj", "Sprawdź XML", this.tsbWaliduj_Click);
            this.tsbOdswiez = Przycisk("tsbOdswiez", "Odśwież", this.tsbOdswiez_Click);
            this.tsbZamknij = Przycisk("tsbZamknij", "Zamknij", this.tsbZamknij_Click);
            this.dgDekl = Grid("dgDekl");
            this.panAlg = new System.Windows.Forms.Panel();
            this.lblAlgTypD = new System.Windows.Forms.Label();
            this.cbAlgTypD = new System.Windows.Forms.ComboBox();
            this.lblAlgWersja = new System.Windows.Forms.Label();
            this.cbAlgWersja = new System.Windows.Forms.ComboBox();
            this.tsAlg = new System.Windows.Forms.ToolStrip();
            this.tsbAlgNowa = Przycisk("tsbAlgNowa", "Nowa pozycja", this.tsbAlgNowa_Click);
            this.tsbAlgPopraw = Przycisk("tsbAlgPopraw", "Popraw", this.tsbAlgPopraw_Click);
            this.tsbAlgUsun = Przycisk("tsbAlgUsun", "Usuń", this.tsbAlgUsun_Click);
            this.dgAlg = Grid("dgAlg");
            ((System.ComponentModel.ISupportInitialize)(this.bnDekl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDekl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlg)).BeginInit();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.Controls.Add(this.lblJK);
            this.panTop.Controls.Add(this.cbJK);
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(800, 34);
            this.lblJK.Location = new System.Drawing.Point(8, 9);
            this.lblJK.Name = "lblJK";
            this.lblJK.Size = new System.Drawing.Size(80, 20);
            this.lblJK.Text = "Jednostka";
            this.cbJK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJK.Location = new System.Drawing.Point(90, 6);
            this.cbJK.Name = "cbJK";
            this.cbJK.Size = new System.Drawing.Size(360, 24);
            this.cbJK.TabIndex = 0;
            this.cbJK.SelectedIndexChanged += new System.EventHandler(this.cbJK_SelectedIndexChanged);
            // 
            // bnDekl
            // 
            this.bnDekl.Items.Remove(this.bnDekl.AddNewItem);
            this.bnDekl.Items.Remove(this.bnDekl.DeleteItem);
            this.bnDekl.AddNewItem = null;
            this.bnDekl.DeleteItem = null;
            this.bnDekl.Name = "bnDekl";
            this.bnDekl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                new System.Windows.Forms.ToolStripSeparator(), this.tsbNowa, this.tsbPopraw, this.tsbScal, this.tsbUsun,
                new System.Windows.Forms.ToolStripSeparator(), this.tsbZapisz, this.tsbWaliduj, this.tsbOdswiez, this.tsbZamknij });
            // 
            // dgDekl
            // 
            this.dgDekl.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgDekl_CellDoubleClick);
            // 
            // tpDekl
            // 
            this.tpDekl.Controls.Add(this.dgDekl);
            this.tpDekl.Controls.Add(this.bnDekl);
            this.tpDekl.Name = "tpDekl";
            this.tpDekl.Text = "Deklaracje";
            // 
            // panAlg
            // 
            this.panAlg.Controls.Add(this.lblAlgTypD);
            this.panAlg.Controls.Add(this.cbAlgTypD);
            this.panAlg.Controls.Add(this.lblAlgWersja);
            this.panAlg.Controls.Add(this.cbAlgWersja);
            this.panAlg.Dock = System.Windows.Forms.DockStyle.Top;
            this.panAlg.Name = "panAlg";
            this.panAlg.Size = new System.Drawing.Size(800, 34);
            this.lblAlgTypD.Location = new System.Drawing.Point(8, 9);
            this.lblAlgTypD.Name = "lblAlgTypD";
            this.lblAlgTypD.Size = new System.Drawing.Size(80, 20);
            this.lblAlgTypD.Text = "Deklaracja";
            this.cbAlgTypD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAlgTypD.Location = new System.Drawing.Point(90, 6);
            this.cbAlgTypD.Name = "cbAlgTypD";
            this.cbAlgTypD.Size = new System.Drawing.Size(80, 24);
            this.cbAlgTypD.SelectedIndexChanged += new System.EventHandler(this.cbAlg_SelectedIndexChanged);
            this.lblAlgWersja.Location = new System.Drawing.Point(190, 9);
            this.lblAlgWersja.Name = "lblAlgWersja";
            this.lblAlgWersja.Size = new System.Drawing.Size(60, 20);
            this.lblAlgWersja.Text = "Wersja";
            this.cbAlgWersja.Location = new System.Drawing.Point(250, 6);
            this.cbAlgWersja.Name = "cbAlgWersja";
            this.cbAlgWersja.Size = new System.Drawing.Size(60, 24);
            this.cbAlgWersja.SelectedIndexChanged += new System.EventHandler(this.cbAlg_SelectedIndexChanged);
            this.cbAlgWersja.Validated += new System.EventHandler(this.cbAlg_SelectedIndexChanged);
            // 
            // tsAlg
            // 
            this.tsAlg.Name = "tsAlg";
            this.tsAlg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsbAlgNowa, this.tsbAlgPopraw, this.tsbAlgUsun });
            this.dgAlg.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgAlg_CellDoubleClick);
            // 
            // tpAlg
            // 
            this.tpAlg.Controls.Add(this.dgAlg);
            this.tpAlg.Controls.Add(this.tsAlg);
            this.tpAlg.Controls.Add(this.panAlg);
            this.tpAlg.Name = "tpAlg";
            this.tpAlg.Text = "Algorytm";
            // 
            // tcMain
            // 
            this.tcMain.Controls.Add(this.tpDekl);
            this.tcMain.Controls.Add(this.tpAlg);
            this.tcMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcMain.Name = "tcMain";
            this.tcMain.TabIndex = 1;
            // 
            // F_SprXML
            // 
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.tcMain);
            this.Controls.Add(this.panTop);
            this.KeyPreview = true;
            this.Name = "F_SprXML";
            this.Text = "Deklaracje";
            this.Load += new System.EventHandler(this.F_SprXML_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_SprXML_FormClosed);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_SprXML_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bnDekl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDekl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgAlg)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
