namespace PrinoMex.Moduli.Vaga
{
    partial class VagaIzlaz
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VagaIzlaz));
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorPositionItem = new System.Windows.Forms.ToolStripTextBox();
            this.bindingNavigatorSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNavigatorCountItem = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigator = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorMoveFirstItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMovePreviousItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveNextItem = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.pnlDgvPanel = new System.Windows.Forms.Panel();
            this.lblNaziv = new System.Windows.Forms.Label();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.vagaDS = new PrinoMex.Moduli.Vaga.VagaDataSet();
            this.vagaVozacTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZACTableAdapter();
            this.vagaVoziloTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZILOTableAdapter();
            this.maticniBS = new System.Windows.Forms.BindingSource(this.components);
            this.vagaIzlazTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_IZLAZTableAdapter();
            this.vagaAveparTA = new PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPARTableAdapter();
            this.btnResetFilter = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txtFilterPrimatelj = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtFilterVoziloReg = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtFilterBrOtpremnice = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilterVozacUlaz = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtFilterVozacIzlaz = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFilterPrijevoznik = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtFilterOperaterUlaz = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtFilterOperaterIzlaz = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtFilterTipRacuna = new System.Windows.Forms.TextBox();
            this.btnIspisOtpremnice = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtBrojKopija = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.txtFilterBrojNarudzbe = new System.Windows.Forms.TextBox();
            this.lblJMJ = new System.Windows.Forms.Label();
            this.cboJMJVelOtpremnice = new System.Windows.Forms.ComboBox();
            this.dgvMaticni = new PrinoMex.Moduli.Vaga.VDGView();
            this.OtpremnicaBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.BrojNarudzbe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tip = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UlazDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzlazDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Vozilo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzlazPrimatelj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzlazPrijevoznik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UlazTezina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzlazTezina = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VozacIzlaz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UlazVozac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DatumUtovara = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PosBroj = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UlazNapomena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IzlazNapomena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VoziloUlazPrazno = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.OperaterIzlaza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UlazOperater = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).BeginInit();
            this.bindingNavigator.SuspendLayout();
            this.pnlDgvPanel.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vagaDS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maticniBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrojKopija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaticni)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            this.bindingNavigatorSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorSeparator1
            // 
            this.bindingNavigatorSeparator1.Name = "bindingNavigatorSeparator1";
            this.bindingNavigatorSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorPositionItem
            // 
            this.bindingNavigatorPositionItem.AccessibleName = "Position";
            this.bindingNavigatorPositionItem.AutoSize = false;
            this.bindingNavigatorPositionItem.Name = "bindingNavigatorPositionItem";
            this.bindingNavigatorPositionItem.Size = new System.Drawing.Size(50, 23);
            this.bindingNavigatorPositionItem.Text = "0";
            this.bindingNavigatorPositionItem.ToolTipText = "Current position";
            // 
            // bindingNavigatorSeparator
            // 
            this.bindingNavigatorSeparator.Name = "bindingNavigatorSeparator";
            this.bindingNavigatorSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNavigatorCountItem
            // 
            this.bindingNavigatorCountItem.Name = "bindingNavigatorCountItem";
            this.bindingNavigatorCountItem.Size = new System.Drawing.Size(38, 22);
            this.bindingNavigatorCountItem.Text = "od {0}";
            this.bindingNavigatorCountItem.ToolTipText = "Ukupan broj zapisa";
            // 
            // bindingNavigator
            // 
            this.bindingNavigator.AddNewItem = null;
            this.bindingNavigator.CountItem = this.bindingNavigatorCountItem;
            this.bindingNavigator.CountItemFormat = "od {0}";
            this.bindingNavigator.DeleteItem = null;
            this.bindingNavigator.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bindingNavigator.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.bindingNavigator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNavigatorMoveFirstItem,
            this.bindingNavigatorMovePreviousItem,
            this.bindingNavigatorSeparator,
            this.bindingNavigatorPositionItem,
            this.bindingNavigatorCountItem,
            this.bindingNavigatorSeparator1,
            this.bindingNavigatorMoveNextItem,
            this.bindingNavigatorMoveLastItem,
            this.bindingNavigatorSeparator2});
            this.bindingNavigator.Location = new System.Drawing.Point(0, 300);
            this.bindingNavigator.MoveFirstItem = this.bindingNavigatorMoveFirstItem;
            this.bindingNavigator.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavigator.MoveNextItem = this.bindingNavigatorMoveNextItem;
            this.bindingNavigator.MovePreviousItem = this.bindingNavigatorMovePreviousItem;
            this.bindingNavigator.Name = "bindingNavigator";
            this.bindingNavigator.PositionItem = this.bindingNavigatorPositionItem;
            this.bindingNavigator.Size = new System.Drawing.Size(945, 25);
            this.bindingNavigator.TabIndex = 1;
            this.bindingNavigator.Text = "bindingNavigator1";
            // 
            // bindingNavigatorMoveFirstItem
            // 
            this.bindingNavigatorMoveFirstItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveFirstItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveFirstItem.Image")));
            this.bindingNavigatorMoveFirstItem.Name = "bindingNavigatorMoveFirstItem";
            this.bindingNavigatorMoveFirstItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveFirstItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveFirstItem.Text = "Idi na prvi";
            // 
            // bindingNavigatorMovePreviousItem
            // 
            this.bindingNavigatorMovePreviousItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMovePreviousItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMovePreviousItem.Image")));
            this.bindingNavigatorMovePreviousItem.Name = "bindingNavigatorMovePreviousItem";
            this.bindingNavigatorMovePreviousItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMovePreviousItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMovePreviousItem.Text = "Idi na prethodni";
            // 
            // bindingNavigatorMoveNextItem
            // 
            this.bindingNavigatorMoveNextItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveNextItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveNextItem.Image")));
            this.bindingNavigatorMoveNextItem.Name = "bindingNavigatorMoveNextItem";
            this.bindingNavigatorMoveNextItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveNextItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveNextItem.Text = "Idi na sljedeći";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Idi na zadnji";
            // 
            // pnlDgvPanel
            // 
            this.pnlDgvPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDgvPanel.Controls.Add(this.dgvMaticni);
            this.pnlDgvPanel.Controls.Add(this.bindingNavigator);
            this.pnlDgvPanel.Location = new System.Drawing.Point(12, 155);
            this.pnlDgvPanel.Name = "pnlDgvPanel";
            this.pnlDgvPanel.Size = new System.Drawing.Size(945, 325);
            this.pnlDgvPanel.TabIndex = 16;
            // 
            // lblNaziv
            // 
            this.lblNaziv.AutoSize = true;
            this.lblNaziv.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNaziv.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblNaziv.Location = new System.Drawing.Point(15, 9);
            this.lblNaziv.Name = "lblNaziv";
            this.lblNaziv.Size = new System.Drawing.Size(159, 20);
            this.lblNaziv.TabIndex = 22;
            this.lblNaziv.Text = "Izlaz / OTPREMNICE";
            this.lblNaziv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlHeader
            // 
            this.pnlHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(224)))), ((int)(((byte)(230)))));
            this.pnlHeader.Controls.Add(this.lblNaziv);
            this.pnlHeader.Location = new System.Drawing.Point(12, 4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(945, 37);
            this.pnlHeader.TabIndex = 24;
            // 
            // vagaDS
            // 
            this.vagaDS.DataSetName = "VagaDataSet";
            this.vagaDS.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // vagaVozacTA
            // 
            this.vagaVozacTA.ClearBeforeFill = true;
            // 
            // vagaVoziloTA
            // 
            this.vagaVoziloTA.ClearBeforeFill = true;
            // 
            // maticniBS
            // 
            this.maticniBS.CurrentChanged += new System.EventHandler(this.maticniBS_CurrentChanged);
            // 
            // vagaIzlazTA
            // 
            this.vagaIzlazTA.ClearBeforeFill = true;
            // 
            // vagaAveparTA
            // 
            this.vagaAveparTA.ClearBeforeFill = true;
            // 
            // btnResetFilter
            // 
            this.btnResetFilter.BackColor = System.Drawing.Color.DarkGray;
            this.btnResetFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResetFilter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnResetFilter.ForeColor = System.Drawing.Color.White;
            this.btnResetFilter.Location = new System.Drawing.Point(51, 47);
            this.btnResetFilter.Name = "btnResetFilter";
            this.btnResetFilter.Size = new System.Drawing.Size(51, 24);
            this.btnResetFilter.TabIndex = 27;
            this.btnResetFilter.Text = "Reset";
            this.btnResetFilter.UseVisualStyleBackColor = false;
            this.btnResetFilter.Click += new System.EventHandler(this.btnResetFilter_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Gray;
            this.label29.Location = new System.Drawing.Point(341, 72);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(46, 13);
            this.label29.TabIndex = 34;
            this.label29.Text = "Primatelj";
            // 
            // txtFilterPrimatelj
            // 
            this.txtFilterPrimatelj.Location = new System.Drawing.Point(320, 88);
            this.txtFilterPrimatelj.Name = "txtFilterPrimatelj";
            this.txtFilterPrimatelj.Size = new System.Drawing.Size(100, 20);
            this.txtFilterPrimatelj.TabIndex = 4;
            this.txtFilterPrimatelj.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Gray;
            this.label28.Location = new System.Drawing.Point(258, 67);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(56, 13);
            this.label28.TabIndex = 32;
            this.label28.Text = "Vozilo reg.";
            // 
            // txtFilterVoziloReg
            // 
            this.txtFilterVoziloReg.Location = new System.Drawing.Point(261, 88);
            this.txtFilterVoziloReg.Name = "txtFilterVoziloReg";
            this.txtFilterVoziloReg.Size = new System.Drawing.Size(53, 20);
            this.txtFilterVoziloReg.TabIndex = 3;
            this.txtFilterVoziloReg.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Gray;
            this.label27.Location = new System.Drawing.Point(24, 72);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(72, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "Br.otpremnice";
            // 
            // txtFilterBrOtpremnice
            // 
            this.txtFilterBrOtpremnice.Location = new System.Drawing.Point(24, 88);
            this.txtFilterBrOtpremnice.Name = "txtFilterBrOtpremnice";
            this.txtFilterBrOtpremnice.Size = new System.Drawing.Size(78, 20);
            this.txtFilterBrOtpremnice.TabIndex = 0;
            this.txtFilterBrOtpremnice.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Gray;
            this.label25.Location = new System.Drawing.Point(13, 56);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(32, 13);
            this.label25.TabIndex = 28;
            this.label25.Text = "Filter:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(447, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 13);
            this.label1.TabIndex = 36;
            this.label1.Text = "Vozač ulaz";
            // 
            // txtFilterVozacUlaz
            // 
            this.txtFilterVozacUlaz.Location = new System.Drawing.Point(426, 88);
            this.txtFilterVozacUlaz.Name = "txtFilterVozacUlaz";
            this.txtFilterVozacUlaz.Size = new System.Drawing.Size(100, 20);
            this.txtFilterVozacUlaz.TabIndex = 5;
            this.txtFilterVozacUlaz.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(553, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 38;
            this.label2.Text = "Vozač izlaz";
            // 
            // txtFilterVozacIzlaz
            // 
            this.txtFilterVozacIzlaz.Location = new System.Drawing.Point(532, 88);
            this.txtFilterVozacIzlaz.Name = "txtFilterVozacIzlaz";
            this.txtFilterVozacIzlaz.Size = new System.Drawing.Size(100, 20);
            this.txtFilterVozacIzlaz.TabIndex = 6;
            this.txtFilterVozacIzlaz.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(659, 72);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Prijevoznik";
            // 
            // txtFilterPrijevoznik
            // 
            this.txtFilterPrijevoznik.Location = new System.Drawing.Point(638, 88);
            this.txtFilterPrijevoznik.Name = "txtFilterPrijevoznik";
            this.txtFilterPrijevoznik.Size = new System.Drawing.Size(100, 20);
            this.txtFilterPrijevoznik.TabIndex = 7;
            this.txtFilterPrijevoznik.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(765, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(70, 13);
            this.label4.TabIndex = 42;
            this.label4.Text = "Operater ulaz";
            // 
            // txtFilterOperaterUlaz
            // 
            this.txtFilterOperaterUlaz.Location = new System.Drawing.Point(744, 88);
            this.txtFilterOperaterUlaz.Name = "txtFilterOperaterUlaz";
            this.txtFilterOperaterUlaz.Size = new System.Drawing.Size(100, 20);
            this.txtFilterOperaterUlaz.TabIndex = 8;
            this.txtFilterOperaterUlaz.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(871, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 13);
            this.label5.TabIndex = 44;
            this.label5.Text = "Operater izlaz";
            // 
            // txtFilterOperaterIzlaz
            // 
            this.txtFilterOperaterIzlaz.Location = new System.Drawing.Point(850, 88);
            this.txtFilterOperaterIzlaz.Name = "txtFilterOperaterIzlaz";
            this.txtFilterOperaterIzlaz.Size = new System.Drawing.Size(100, 20);
            this.txtFilterOperaterIzlaz.TabIndex = 9;
            this.txtFilterOperaterIzlaz.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(206, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 46;
            this.label6.Text = "Tip";
            // 
            // txtFilterTipRacuna
            // 
            this.txtFilterTipRacuna.Location = new System.Drawing.Point(192, 88);
            this.txtFilterTipRacuna.Name = "txtFilterTipRacuna";
            this.txtFilterTipRacuna.Size = new System.Drawing.Size(63, 20);
            this.txtFilterTipRacuna.TabIndex = 2;
            this.txtFilterTipRacuna.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // btnIspisOtpremnice
            // 
            this.btnIspisOtpremnice.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(118)))), ((int)(((byte)(186)))));
            this.btnIspisOtpremnice.FlatAppearance.BorderSize = 2;
            this.btnIspisOtpremnice.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIspisOtpremnice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnIspisOtpremnice.ForeColor = System.Drawing.Color.White;
            this.btnIspisOtpremnice.Location = new System.Drawing.Point(12, 114);
            this.btnIspisOtpremnice.Name = "btnIspisOtpremnice";
            this.btnIspisOtpremnice.Size = new System.Drawing.Size(150, 36);
            this.btnIspisOtpremnice.TabIndex = 47;
            this.btnIspisOtpremnice.Text = "Ispis ";
            this.btnIspisOtpremnice.UseVisualStyleBackColor = false;
            this.btnIspisOtpremnice.Click += new System.EventHandler(this.btnIspisOtpremnice_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(118)))), ((int)(((byte)(186)))));
            this.button1.FlatAppearance.BorderSize = 2;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(216, 114);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(150, 36);
            this.button1.TabIndex = 48;
            this.button1.Text = "Pregled ispisa";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // txtBrojKopija
            // 
            this.txtBrojKopija.Location = new System.Drawing.Point(168, 124);
            this.txtBrojKopija.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.txtBrojKopija.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtBrojKopija.Name = "txtBrojKopija";
            this.txtBrojKopija.Size = new System.Drawing.Size(42, 20);
            this.txtBrojKopija.TabIndex = 49;
            this.txtBrojKopija.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(108, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "Br.narudzbe";
            // 
            // txtFilterBrojNarudzbe
            // 
            this.txtFilterBrojNarudzbe.Location = new System.Drawing.Point(108, 88);
            this.txtFilterBrojNarudzbe.Name = "txtFilterBrojNarudzbe";
            this.txtFilterBrojNarudzbe.Size = new System.Drawing.Size(78, 20);
            this.txtFilterBrojNarudzbe.TabIndex = 1;
            this.txtFilterBrojNarudzbe.TextChanged += new System.EventHandler(this.txtFilter_TextChanged);
            // 
            // lblJMJ
            // 
            this.lblJMJ.AutoSize = true;
            this.lblJMJ.Location = new System.Drawing.Point(372, 126);
            this.lblJMJ.Name = "lblJMJ";
            this.lblJMJ.Size = new System.Drawing.Size(86, 13);
            this.lblJMJ.TabIndex = 56;
            this.lblJMJ.Text = "JMJ Otpremnice:";
            // 
            // cboJMJVelOtpremnice
            // 
            this.cboJMJVelOtpremnice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJMJVelOtpremnice.FormattingEnabled = true;
            this.cboJMJVelOtpremnice.Location = new System.Drawing.Point(464, 123);
            this.cboJMJVelOtpremnice.Name = "cboJMJVelOtpremnice";
            this.cboJMJVelOtpremnice.Size = new System.Drawing.Size(140, 21);
            this.cboJMJVelOtpremnice.TabIndex = 55;
            this.cboJMJVelOtpremnice.Visible = false;
            // 
            // dgvMaticni
            // 
            this.dgvMaticni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvMaticni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.OtpremnicaBroj,
            this.BrojNarudzbe,
            this.Tip,
            this.UlazDatum,
            this.IzlazDatum,
            this.Vozilo,
            this.IzlazPrimatelj,
            this.IzlazPrijevoznik,
            this.UlazTezina,
            this.IzlazTezina,
            this.VozacIzlaz,
            this.UlazVozac,
            this.DatumUtovara,
            this.PosBroj,
            this.UlazNapomena,
            this.IzlazNapomena,
            this.VoziloUlazPrazno,
            this.OperaterIzlaza,
            this.UlazOperater});
            this.dgvMaticni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMaticni.Location = new System.Drawing.Point(0, 0);
            this.dgvMaticni.Name = "dgvMaticni";
            this.dgvMaticni.Size = new System.Drawing.Size(945, 300);
            this.dgvMaticni.TabIndex = 2;
            // 
            // OtpremnicaBroj
            // 
            this.OtpremnicaBroj.DataPropertyName = "BrojOtpremniceExp";
            this.OtpremnicaBroj.HeaderText = "Broj otpremnice";
            this.OtpremnicaBroj.Name = "OtpremnicaBroj";
            // 
            // BrojNarudzbe
            // 
            this.BrojNarudzbe.DataPropertyName = "BrojNarudzbe";
            this.BrojNarudzbe.HeaderText = "Broj narudžbe";
            this.BrojNarudzbe.Name = "BrojNarudzbe";
            // 
            // Tip
            // 
            this.Tip.DataPropertyName = "TipRacuna";
            this.Tip.HeaderText = "Tip";
            this.Tip.Name = "Tip";
            // 
            // UlazDatum
            // 
            this.UlazDatum.DataPropertyName = "UlazDatum";
            this.UlazDatum.HeaderText = "Datum ulaza";
            this.UlazDatum.Name = "UlazDatum";
            // 
            // IzlazDatum
            // 
            this.IzlazDatum.DataPropertyName = "IzlazDatum";
            this.IzlazDatum.HeaderText = "Datum izlaza";
            this.IzlazDatum.Name = "IzlazDatum";
            // 
            // Vozilo
            // 
            this.Vozilo.DataPropertyName = "IzlazVoziloExp";
            this.Vozilo.HeaderText = "Vozilo reg.";
            this.Vozilo.Name = "Vozilo";
            // 
            // IzlazPrimatelj
            // 
            this.IzlazPrimatelj.DataPropertyName = "IzlazPrimateljExp";
            this.IzlazPrimatelj.HeaderText = "Primatelj";
            this.IzlazPrimatelj.Name = "IzlazPrimatelj";
            this.IzlazPrimatelj.Width = 250;
            // 
            // IzlazPrijevoznik
            // 
            this.IzlazPrijevoznik.DataPropertyName = "IzlazPrijevoznikExp";
            this.IzlazPrijevoznik.HeaderText = "Prijevoznik";
            this.IzlazPrijevoznik.Name = "IzlazPrijevoznik";
            this.IzlazPrijevoznik.Width = 250;
            // 
            // UlazTezina
            // 
            this.UlazTezina.DataPropertyName = "UlazTezina";
            this.UlazTezina.HeaderText = "Težina na ulazu";
            this.UlazTezina.Name = "UlazTezina";
            // 
            // IzlazTezina
            // 
            this.IzlazTezina.DataPropertyName = "IzlazTezina";
            this.IzlazTezina.HeaderText = "Težina na izlazu";
            this.IzlazTezina.Name = "IzlazTezina";
            // 
            // VozacIzlaz
            // 
            this.VozacIzlaz.DataPropertyName = "IzlazVozacExp";
            this.VozacIzlaz.HeaderText = "Vozač izlaz";
            this.VozacIzlaz.Name = "VozacIzlaz";
            // 
            // UlazVozac
            // 
            this.UlazVozac.DataPropertyName = "UlazVozacExp";
            this.UlazVozac.HeaderText = "Vozač ulaz";
            this.UlazVozac.Name = "UlazVozac";
            // 
            // DatumUtovara
            // 
            this.DatumUtovara.DataPropertyName = "IzlazUtovar";
            this.DatumUtovara.HeaderText = "Datum utovar";
            this.DatumUtovara.Name = "DatumUtovara";
            // 
            // PosBroj
            // 
            this.PosBroj.DataPropertyName = "IzlazPOSBroj";
            this.PosBroj.HeaderText = "Broj POS";
            this.PosBroj.Name = "PosBroj";
            // 
            // UlazNapomena
            // 
            this.UlazNapomena.DataPropertyName = "UlazNapomena";
            this.UlazNapomena.HeaderText = "Napomena ulaza";
            this.UlazNapomena.Name = "UlazNapomena";
            // 
            // IzlazNapomena
            // 
            this.IzlazNapomena.DataPropertyName = "IzlazNapomena";
            this.IzlazNapomena.HeaderText = "Napomena izlaza";
            this.IzlazNapomena.Name = "IzlazNapomena";
            // 
            // VoziloUlazPrazno
            // 
            this.VoziloUlazPrazno.DataPropertyName = "VoziloUsloPrazno";
            this.VoziloUlazPrazno.HeaderText = "Vozilo ušlo prazno";
            this.VoziloUlazPrazno.Name = "VoziloUlazPrazno";
            // 
            // OperaterIzlaza
            // 
            this.OperaterIzlaza.DataPropertyName = "IzlazOperater";
            this.OperaterIzlaza.HeaderText = "Operater pri izlazu";
            this.OperaterIzlaza.Name = "OperaterIzlaza";
            // 
            // UlazOperater
            // 
            this.UlazOperater.DataPropertyName = "UlazOperater";
            this.UlazOperater.HeaderText = "Operater pri ulazu";
            this.UlazOperater.Name = "UlazOperater";
            // 
            // VagaIzlaz
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblJMJ);
            this.Controls.Add(this.cboJMJVelOtpremnice);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtFilterBrojNarudzbe);
            this.Controls.Add(this.txtBrojKopija);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnIspisOtpremnice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtFilterTipRacuna);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtFilterOperaterIzlaz);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtFilterOperaterUlaz);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtFilterPrijevoznik);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtFilterVozacIzlaz);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtFilterVozacUlaz);
            this.Controls.Add(this.btnResetFilter);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.txtFilterPrimatelj);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.txtFilterVoziloReg);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.txtFilterBrOtpremnice);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.pnlDgvPanel);
            this.Name = "VagaIzlaz";
            this.Size = new System.Drawing.Size(974, 528);
            this.Load += new System.EventHandler(this.MaticniPodaci_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator)).EndInit();
            this.bindingNavigator.ResumeLayout(false);
            this.bindingNavigator.PerformLayout();
            this.pnlDgvPanel.ResumeLayout(false);
            this.pnlDgvPanel.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vagaDS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maticniBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrojKopija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMaticni)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource maticniBS;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator2;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator1;
        private System.Windows.Forms.ToolStripTextBox bindingNavigatorPositionItem;
        private System.Windows.Forms.ToolStripSeparator bindingNavigatorSeparator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMovePreviousItem;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveFirstItem;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCountItem;
        private System.Windows.Forms.BindingNavigator bindingNavigator;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveNextItem;
        private System.Windows.Forms.Panel pnlDgvPanel;
        private System.Windows.Forms.Label lblNaziv;
        private System.Windows.Forms.Panel pnlHeader;
        private VDGView dgvMaticni;
        private VagaDataSet vagaDS;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZACTableAdapter vagaVozacTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_VOZILOTableAdapter vagaVoziloTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VAGA_IZLAZTableAdapter vagaIzlazTA;
        private PrinoMex.Moduli.Vaga.VagaDataSetTableAdapters.VagaAVEPARTableAdapter vagaAveparTA;
        private System.Windows.Forms.Button btnResetFilter;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtFilterPrimatelj;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtFilterVoziloReg;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtFilterBrOtpremnice;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilterVozacUlaz;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtFilterVozacIzlaz;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtFilterPrijevoznik;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtFilterOperaterUlaz;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtFilterOperaterIzlaz;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtFilterTipRacuna;
        private System.Windows.Forms.Button btnIspisOtpremnice;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.NumericUpDown txtBrojKopija;
        private System.Windows.Forms.DataGridViewTextBoxColumn OtpremnicaBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn BrojNarudzbe;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tip;
        private System.Windows.Forms.DataGridViewTextBoxColumn UlazDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn IzlazDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn Vozilo;
        private System.Windows.Forms.DataGridViewTextBoxColumn IzlazPrimatelj;
        private System.Windows.Forms.DataGridViewTextBoxColumn IzlazPrijevoznik;
        private System.Windows.Forms.DataGridViewTextBoxColumn UlazTezina;
        private System.Windows.Forms.DataGridViewTextBoxColumn IzlazTezina;
        private System.Windows.Forms.DataGridViewTextBoxColumn VozacIzlaz;
        private System.Windows.Forms.DataGridViewTextBoxColumn UlazVozac;
        private System.Windows.Forms.DataGridViewTextBoxColumn DatumUtovara;
        private System.Windows.Forms.DataGridViewTextBoxColumn PosBroj;
        private System.Windows.Forms.DataGridViewTextBoxColumn UlazNapomena;
        private System.Windows.Forms.DataGridViewTextBoxColumn IzlazNapomena;
        private System.Windows.Forms.DataGridViewCheckBoxColumn VoziloUlazPrazno;
        private System.Windows.Forms.DataGridViewTextBoxColumn OperaterIzlaza;
        private System.Windows.Forms.DataGridViewTextBoxColumn UlazOperater;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtFilterBrojNarudzbe;
        private System.Windows.Forms.Label lblJMJ;
        private System.Windows.Forms.ComboBox cboJMJVelOtpremnice;
    }
}
