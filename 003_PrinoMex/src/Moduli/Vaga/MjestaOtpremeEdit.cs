/*
 * A WinForms user control for editing a dispatch location: text boxes for code, name, address,
 * city, postal code, phone, fax and an order or contract number, plus a partner combo box. The
 * constructor fills a partner table into a private dataset and binds it to the combo, and a button
 * opens a popup picker whose chosen row sets the combo's selection. The host form reads and writes
 * the public fields directly.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PrinoMex.Moduli.Vaga
{
    public class MjestaOtpremeEdit : UserControl
    {
        private IContainer components;
        private GroupBox groupBox1;
        private Label label12;
        public TextBox txtNazivPartnera;
        public Label label2;
        public TextBox txtAdresa;
        private Label label1;
        public TextBox txtSifra;
        private Label label15;
        public TextBox txtDodatakNazivu;
        public Label label3;
        public TextBox txtGrad;
        private Label label8;
        public TextBox txtFax;
        private Label label4;
        public TextBox txtTel1;
        private Label label5;
        public TextBox txtPostBroj;
        private Label label13;
        private Button btnOdabirPrimatelja;
        private VagaDataSetTableAdapters.VagaAVEPARTableAdapter aveparTA;
        private BindingSource aveparBS;
        public ComboBox txtIzlazPrimatelj;
        private Label label6;
        public TextBox txtBrojNarudzbe;

        /// <summary>
        /// Owned by this control and filled once in the constructor; it is the data source behind
        /// aveparBS and the combo box.
        /// </summary>
        private VagaDataSet vds = new VagaDataSet();

        public MjestaOtpremeEdit()
        {
            InitializeComponent();
            try
            {
                // The connection string must be set before Fill. If anything here fails, only a
                // message is shown, so the control still appears, with the partner combo left
                // unbound.
                aveparTA.Connection.ConnectionString = VagaStatics.ConnString;
                aveparTA.Fill(vds.VagaAVEPAR);
                aveparBS.DataSource = vds.VagaAVEPAR;
                txtIzlazPrimatelj.DataSource = aveparBS;
                // The combo shows POPPAR while SelectedValue carries PPKPAR, which is why the
                // picker below assigns by PPKPAR.
                txtIzlazPrimatelj.DisplayMember = "POPPAR";
                txtIzlazPrimatelj.ValueMember = "PPKPAR";
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private void btnOdabirPrimatelja_Click(object sender, EventArgs e)
        {
            try
            {
                PopUpForm frm = new PopUpForm(new MaticniPodaci(MatPodaciEnum.Partneri, true));
                if (frm.ShowDialog(this) == DialogResult.OK)
                {
                    // A cancelled dialog or a selected row of another type leaves the current
                    // combo selection unchanged.
                    if (frm.SelectedRow is VagaDataSet.VagaAVEPARRow r)
                    {
                        txtIzlazPrimatelj.SelectedValue = r.PPKPAR;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Došlo je do pogreške!" + ex.Message, "Greška!", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox1 = new GroupBox();
            this.txtIzlazPrimatelj = new ComboBox();
            this.label13 = new Label();
            this.btnOdabirPrimatelja = new Button();
            this.label5 = new Label();
            this.txtPostBroj = new TextBox();
            this.label3 = new Label();
            this.txtGrad = new TextBox();
            this.label15 = new Label();
            this.txtDodatakNazivu = new TextBox();
            this.label12 = new Label();
            this.txtNazivPartnera = new TextBox();
            this.label8 = new Label();
            this.txtFax = new TextBox();
            this.label4 = new Label();
            this.txtTel1 = new TextBox();
            this.label2 = new Label();
            this.txtAdresa = new TextBox();
            this.label1 = new Label();
            this.txtSifra = new TextBox();
            this.aveparTA = new VagaDataSetTableAdapters.VagaAVEPARTableAdapter();
            this.aveparBS = new BindingSource(this.components);
            this.label6 = new Label();
            this.txtBrojNarudzbe = new TextBox();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.aveparBS).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtBrojNarudzbe);
            this.groupBox1.Controls.Add(this.txtIzlazPrimatelj);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.btnOdabirPrimatelja);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtPostBroj);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtGrad);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtDodatakNazivu);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.txtNazivPartnera);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.txtFax);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtTel1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtAdresa);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtSifra);
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(337, 380);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Mjesta otpreme";
            // 
            // txtIzlazPrimatelj
            // 
            this.txtIzlazPrimatelj.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.txtIzlazPrimatelj.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtIzlazPrimatelj.FormattingEnabled = true;
            this.txtIzlazPrimatelj.Location = new Point(33, 288);
            this.txtIzlazPrimatelj.Name = "txtIzlazPrimatelj";
            this.txtIzlazPrimatelj.Size = new Size(288, 21);
            this.txtIzlazPrimatelj.TabIndex = 8;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(46, 272);
            this.label13.Name = "label13";
            this.label13.Size = new Size(44, 13);
            this.label13.TabIndex = 47;
            this.label13.Text = "Partner:";
            // 
            // btnOdabirPrimatelja
            // 
            this.btnOdabirPrimatelja.BackColor = Color.FromArgb(224, 224, 224);
            this.btnOdabirPrimatelja.FlatStyle = FlatStyle.Flat;
            this.btnOdabirPrimatelja.Location = new Point(224, 264);
            this.btnOdabirPrimatelja.Name = "btnOdabirPrimatelja";
            this.btnOdabirPrimatelja.Size = new Size(97, 21);
            this.btnOdabirPrimatelja.TabIndex = 48;
            this.btnOdabirPrimatelja.TabStop = false;
            this.btnOdabirPrimatelja.Text = "Odabir ...";
            this.btnOdabirPrimatelja.UseVisualStyleBackColor = false;
            this.btnOdabirPrimatelja.Click += new EventHandler(this.btnOdabirPrimatelja_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(53, 178);
            this.label5.Name = "label5";
            this.label5.Size = new Size(51, 13);
            this.label5.TabIndex = 45;
            this.label5.Text = "Post.broj:";
            // 
            // txtPostBroj
            // 
            this.txtPostBroj.Location = new Point(141, 175);
            this.txtPostBroj.MaxLength = 15;
            this.txtPostBroj.Name = "txtPostBroj";
            this.txtPostBroj.Size = new Size(172, 20);
            this.txtPostBroj.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(53, 152);
            this.label3.Name = "label3";
            this.label3.Size = new Size(33, 13);
            this.label3.TabIndex = 41;
            this.label3.Text = "Grad:";
            // 
            // txtGrad
            // 
            this.txtGrad.Location = new Point(141, 149);
            this.txtGrad.MaxLength = 30;
            this.txtGrad.Name = "txtGrad";
            this.txtGrad.Size = new Size(172, 20);
            this.txtGrad.TabIndex = 4;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new Point(50, 100);
            this.label15.Name = "label15";
            this.label15.Size = new Size(85, 13);
            this.label15.TabIndex = 39;
            this.label15.Text = "Dodatak nazivu:";
            // 
            // txtDodatakNazivu
            // 
            this.txtDodatakNazivu.Location = new Point(141, 97);
            this.txtDodatakNazivu.MaxLength = 40;
            this.txtDodatakNazivu.Name = "txtDodatakNazivu";
            this.txtDodatakNazivu.Size = new Size(172, 20);
            this.txtDodatakNazivu.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(53, 54);
            this.label12.Name = "label12";
            this.label12.Size = new Size(37, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Naziv:";
            // 
            // txtNazivPartnera
            // 
            this.txtNazivPartnera.Location = new Point(141, 51);
            this.txtNazivPartnera.MaxLength = 255;
            this.txtNazivPartnera.Multiline = true;
            this.txtNazivPartnera.Name = "txtNazivPartnera";
            this.txtNazivPartnera.Size = new Size(172, 40);
            this.txtNazivPartnera.TabIndex = 1;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new Point(53, 234);
            this.label8.Name = "label8";
            this.label8.Size = new Size(27, 13);
            this.label8.TabIndex = 9;
            this.label8.Text = "Fax:";
            // 
            // txtFax
            // 
            this.txtFax.Location = new Point(141, 231);
            this.txtFax.MaxLength = 15;
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new Size(172, 20);
            this.txtFax.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(53, 208);
            this.label4.Name = "label4";
            this.label4.Size = new Size(55, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Telefon 1:";
            // 
            // txtTel1
            // 
            this.txtTel1.Location = new Point(141, 205);
            this.txtTel1.MaxLength = 15;
            this.txtTel1.Name = "txtTel1";
            this.txtTel1.Size = new Size(172, 20);
            this.txtTel1.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(53, 126);
            this.label2.Name = "label2";
            this.label2.Size = new Size(43, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Adresa:";
            // 
            // txtAdresa
            // 
            this.txtAdresa.Location = new Point(141, 123);
            this.txtAdresa.MaxLength = 30;
            this.txtAdresa.Name = "txtAdresa";
            this.txtAdresa.Size = new Size(172, 20);
            this.txtAdresa.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(53, 30);
            this.label1.Name = "label1";
            this.label1.Size = new Size(31, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Šifra:";
            // 
            // txtSifra
            // 
            this.txtSifra.Location = new Point(141, 27);
            this.txtSifra.MaxLength = 10;
            this.txtSifra.Name = "txtSifra";
            this.txtSifra.Size = new Size(172, 20);
            this.txtSifra.TabIndex = 0;
            // 
            // aveparTA
            // 
            this.aveparTA.ClearBeforeFill = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(30, 313);
            this.label6.Name = "label6";
            this.label6.Size = new Size(119, 13);
            this.label6.TabIndex = 50;
            this.label6.Text = "Broj narudžbe/ugovora:";
            // 
            // txtBrojNarudzbe
            // 
            this.txtBrojNarudzbe.Location = new Point(33, 329);
            this.txtBrojNarudzbe.MaxLength = 255;
            this.txtBrojNarudzbe.Name = "txtBrojNarudzbe";
            this.txtBrojNarudzbe.Size = new Size(288, 20);
            this.txtBrojNarudzbe.TabIndex = 49;
            // 
            // MjestaOtpremeEdit
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox1);
            this.Name = "MjestaOtpremeEdit";
            this.Size = new Size(343, 386);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((ISupportInitialize)this.aveparBS).EndInit();
            this.ResumeLayout(false);
        }
    }
}
