namespace SAFTv320
{
    public partial class frmSAFT : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSAFT));
            this.NomeFile = new System.Windows.Forms.TextBox();
            this.BarraP = new System.Windows.Forms.ProgressBar();
            this.oSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.Label1 = new System.Windows.Forms.Label();
            this.lblAno = new System.Windows.Forms.Label();
            this.lblMes = new System.Windows.Forms.Label();
            this.Panel1 = new System.Windows.Forms.Panel();
            this.Editor = new System.Windows.Forms.RichTextBox();
            this.frNormal = new System.Windows.Forms.Panel();
            this.AoDia = new System.Windows.Forms.DateTimePicker();
            this.Label3 = new System.Windows.Forms.Label();
            this.DoDia = new System.Windows.Forms.DateTimePicker();
            this.Label2 = new System.Windows.Forms.Label();
            this.frESpecial = new System.Windows.Forms.Panel();
            this.btMenos = new System.Windows.Forms.Button();
            this.btMais = new System.Windows.Forms.Button();
            this.EspAno = new System.Windows.Forms.NumericUpDown();
            this.EspMes = new System.Windows.Forms.NumericUpDown();
            this.lblcor = new System.Windows.Forms.Label();
            this.lblProcesso = new System.Windows.Forms.Label();
            this.Info = new System.Windows.Forms.TextBox();
            this.BarraV = new System.Windows.Forms.ProgressBar();
            this.ListaDocs = new System.Windows.Forms.ListView();
            this.Codigo = new System.Windows.Forms.ColumnHeader();
            this.Designação = new System.Windows.Forms.ColumnHeader();
            this.SAFT = new System.Windows.Forms.ColumnHeader();
            this.lblEmpresa = new System.Windows.Forms.Label();
            this.btn_File = new System.Windows.Forms.Button();
            this.lbldata = new System.Windows.Forms.Label();
            this.Tm_Load = new System.Windows.Forms.Timer(this.components);
            this.Ajuda = new System.Windows.Forms.HelpProvider();
            this.Label5 = new System.Windows.Forms.Label();
            this.btn_analizar = new System.Windows.Forms.Button();
            this.btn_validar = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Saft = new System.Windows.Forms.Button();
            this.Panel1.SuspendLayout();
            this.frNormal.SuspendLayout();
            this.frESpecial.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.EspAno).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.EspMes).BeginInit();
            this.SuspendLayout();
            //
            //NomeFile
            //
            this.NomeFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.NomeFile.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.NomeFile.Enabled = false;
            this.NomeFile.Location = new System.Drawing.Point(98, 344);
            this.NomeFile.Name = "NomeFile";
            this.NomeFile.Size = new System.Drawing.Size(526, 20);
            this.NomeFile.TabIndex = 10;
            //
            //BarraP
            //
            this.BarraP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BarraP.Location = new System.Drawing.Point(6, 279);
            this.BarraP.Name = "BarraP";
            this.BarraP.Size = new System.Drawing.Size(679, 12);
            this.BarraP.TabIndex = 6;
            //
            //Label1
            //
            this.Label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(4, 347);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(90, 13);
            this.Label1.TabIndex = 9;
            this.Label1.Text = "Nome do Ficheiro";
            //
            //lblAno
            //
            this.lblAno.AutoSize = true;
            this.lblAno.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lblAno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblAno.Location = new System.Drawing.Point(3, 13);
            this.lblAno.Name = "lblAno";
            this.lblAno.Size = new System.Drawing.Size(95, 16);
            this.lblAno.TabIndex = 0;
            this.lblAno.Text = "Dados do Ano";
            //
            //lblMes
            //
            this.lblMes.AutoSize = true;
            this.lblMes.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.lblMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblMes.Location = new System.Drawing.Point(195, 13);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(34, 16);
            this.lblMes.TabIndex = 2;
            this.lblMes.Text = "Mês";
            //
            //Panel1
            //
            this.Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Panel1.Controls.Add(this.Editor);
            this.Panel1.Controls.Add(this.frNormal);
            this.Panel1.Controls.Add(this.frESpecial);
            this.Panel1.Controls.Add(this.lblProcesso);
            this.Panel1.Controls.Add(this.Info);
            this.Panel1.Controls.Add(this.BarraV);
            this.Panel1.Controls.Add(this.ListaDocs);
            this.Panel1.Controls.Add(this.lblEmpresa);
            this.Panel1.Controls.Add(this.Label1);
            this.Panel1.Controls.Add(this.btn_File);
            this.Panel1.Controls.Add(this.NomeFile);
            this.Panel1.Controls.Add(this.BarraP);
            this.Panel1.Controls.Add(this.lbldata);
            this.Panel1.Location = new System.Drawing.Point(8, 25);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(692, 375);
            this.Panel1.TabIndex = 2;
            //
            //Editor
            //
            this.Editor.Location = new System.Drawing.Point(45, 44);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(622, 124);
            this.Editor.TabIndex = 12;
            this.Editor.Text = "";
            this.Editor.Visible = false;
            //
            //frNormal
            //
            this.frNormal.BackColor = System.Drawing.Color.LightSteelBlue;
            this.frNormal.Controls.Add(this.AoDia);
            this.frNormal.Controls.Add(this.Label3);
            this.frNormal.Controls.Add(this.DoDia);
            this.frNormal.Controls.Add(this.Label2);
            this.frNormal.Location = new System.Drawing.Point(23, 207);
            this.frNormal.Name = "frNormal";
            this.frNormal.Size = new System.Drawing.Size(374, 40);
            this.frNormal.TabIndex = 4;
            this.frNormal.Visible = false;
            //
            //AoDia
            //
            this.AoDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.AoDia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AoDia.Location = new System.Drawing.Point(243, 5);
            this.AoDia.Name = "AoDia";
            this.AoDia.Size = new System.Drawing.Size(121, 29);
            this.AoDia.TabIndex = 3;
            //
            //Label3
            //
            this.Label3.AutoSize = true;
            this.Label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label3.Location = new System.Drawing.Point(222, 12);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(16, 16);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "a";
            //
            //DoDia
            //
            this.DoDia.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.DoDia.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DoDia.Location = new System.Drawing.Point(93, 5);
            this.DoDia.Name = "DoDia";
            this.DoDia.Size = new System.Drawing.Size(121, 29);
            this.DoDia.TabIndex = 1;
            //
            //Label2
            //
            this.Label2.AutoSize = true;
            this.Label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label2.Location = new System.Drawing.Point(5, 12);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(82, 16);
            this.Label2.TabIndex = 0;
            this.Label2.Text = "Desde o dia";
            //
            //frESpecial
            //
            this.frESpecial.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.frESpecial.Controls.Add(this.btMenos);
            this.frESpecial.Controls.Add(this.btMais);
            this.frESpecial.Controls.Add(this.EspAno);
            this.frESpecial.Controls.Add(this.EspMes);
            this.frESpecial.Controls.Add(this.lblcor);
            this.frESpecial.Controls.Add(this.lblAno);
            this.frESpecial.Controls.Add(this.lblMes);
            this.frESpecial.Location = new System.Drawing.Point(98, 105);
            this.frESpecial.Name = "frESpecial";
            this.frESpecial.Size = new System.Drawing.Size(511, 40);
            this.frESpecial.TabIndex = 5;
            this.frESpecial.Visible = false;
            //
            //btMenos
            //
            this.btMenos.Image = (System.Drawing.Image)SAFTv320.My.Resources.Resources.MENOS_16;
            this.btMenos.Location = new System.Drawing.Point(357, 4);
            this.btMenos.Name = "btMenos";
            this.btMenos.Size = new System.Drawing.Size(57, 33);
            this.btMenos.TabIndex = 21;
            this.btMenos.UseVisualStyleBackColor = true;
            //
            //btMais
            //
            this.btMais.Image = (System.Drawing.Image)SAFTv320.My.Resources.Resources.MAIS_16;
            this.btMais.Location = new System.Drawing.Point(294, 4);
            this.btMais.Name = "btMais";
            this.btMais.Size = new System.Drawing.Size(57, 33);
            this.btMais.TabIndex = 20;
            this.btMais.UseVisualStyleBackColor = true;
            //
            //EspAno
            //
            this.EspAno.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.EspAno.Location = new System.Drawing.Point(104, 5);
            this.EspAno.Maximum = new decimal(new int[] {
            2300,
            0,
            0,
            0});
            this.EspAno.Minimum = new decimal(new int[] {
            1999,
            0,
            0,
            0});
            this.EspAno.Name = "EspAno";
            this.EspAno.Size = new System.Drawing.Size(85, 31);
            this.EspAno.TabIndex = 1;
            this.EspAno.Value = new decimal(new int[] {
            1999,
            0,
            0,
            0});
            //
            //EspMes
            //
            this.EspMes.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.EspMes.Location = new System.Drawing.Point(238, 5);
            this.EspMes.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.EspMes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.EspMes.Name = "EspMes";
            this.EspMes.Size = new System.Drawing.Size(50, 31);
            this.EspMes.TabIndex = 3;
            this.EspMes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            //
            //lblcor
            //
            this.lblcor.AutoSize = true;
            this.lblcor.BackColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.lblcor.ForeColor = System.Drawing.Color.FromArgb(0, 64, 64);
            this.lblcor.Location = new System.Drawing.Point(430, 14);
            this.lblcor.Name = "lblcor";
            this.lblcor.Size = new System.Drawing.Size(39, 13);
            this.lblcor.TabIndex = 19;
            this.lblcor.Text = "Label6";
            this.lblcor.Visible = false;
            //
            //lblProcesso
            //
            this.lblProcesso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblProcesso.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblProcesso.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblProcesso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblProcesso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblProcesso.ForeColor = System.Drawing.SystemColors.Window;
            this.lblProcesso.Location = new System.Drawing.Point(6, 173);
            this.lblProcesso.Name = "lblProcesso";
            this.lblProcesso.Size = new System.Drawing.Size(678, 17);
            this.lblProcesso.TabIndex = 2;
            this.lblProcesso.Text = "Evolução do Processo";
            //
            //Info
            //
            this.Info.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Info.BackColor = System.Drawing.SystemColors.Info;
            this.Ajuda.SetHelpKeyword(this.Info, "10004");
            this.Ajuda.SetHelpNavigator(this.Info, System.Windows.Forms.HelpNavigator.TopicId);
            this.Ajuda.SetHelpString(this.Info, "");
            this.Info.Location = new System.Drawing.Point(6, 191);
            this.Info.Multiline = true;
            this.Info.Name = "Info";
            this.Info.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Ajuda.SetShowHelp(this.Info, true);
            this.Info.Size = new System.Drawing.Size(678, 84);
            this.Info.TabIndex = 3;
            //
            //BarraV
            //
            this.BarraV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.BarraV.Location = new System.Drawing.Point(6, 290);
            this.BarraV.Name = "BarraV";
            this.BarraV.Size = new System.Drawing.Size(679, 10);
            this.BarraV.TabIndex = 7;
            //
            //ListaDocs
            //
            this.ListaDocs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ListaDocs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Codigo,
            this.Designação,
            this.SAFT});
            this.ListaDocs.FullRowSelect = true;
            this.ListaDocs.GridLines = true;
            this.Ajuda.SetHelpKeyword(this.ListaDocs, "10005");
            this.ListaDocs.Location = new System.Drawing.Point(291, 3);
            this.ListaDocs.Name = "ListaDocs";
            this.Ajuda.SetShowHelp(this.ListaDocs, true);
            this.ListaDocs.Size = new System.Drawing.Size(394, 167);
            this.ListaDocs.TabIndex = 1;
            this.ListaDocs.UseCompatibleStateImageBehavior = false;
            this.ListaDocs.View = System.Windows.Forms.View.Details;
            //
            //Codigo
            //
            this.Codigo.Text = "Código";
            this.Codigo.Width = 50;
            //
            //Designação
            //
            this.Designação.Text = "Designação";
            this.Designação.Width = 160;
            //
            //SAFT
            //
            this.SAFT.Text = "SAFT";
            this.SAFT.Width = 80;
            //
            //lblEmpresa
            //
            this.lblEmpresa.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lblEmpresa.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.lblEmpresa.ForeColor = System.Drawing.Color.Black;
            this.lblEmpresa.Location = new System.Drawing.Point(6, 3);
            this.lblEmpresa.Name = "lblEmpresa";
            this.lblEmpresa.Size = new System.Drawing.Size(280, 166);
            this.lblEmpresa.TabIndex = 0;
            this.lblEmpresa.Text = "Carregar dados, aguarde um momento p.f.";
            //
            //btn_File
            //
            this.btn_File.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_File.BackColor = System.Drawing.Color.RoyalBlue;
            this.btn_File.Image = ((System.Drawing.Image)(resources.GetObject("btn_File.Image")));
            this.btn_File.Location = new System.Drawing.Point(633, 299);
            this.btn_File.Name = "btn_File";
            this.btn_File.Size = new System.Drawing.Size(52, 64);
            this.btn_File.TabIndex = 11;
            this.btn_File.UseVisualStyleBackColor = false;
            //
            //lbldata
            //
            this.lbldata.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbldata.Location = new System.Drawing.Point(6, 299);
            this.lbldata.Name = "lbldata";
            this.lbldata.Size = new System.Drawing.Size(618, 40);
            this.lbldata.TabIndex = 8;
            //
            //Tm_Load
            //
            this.Tm_Load.Interval = 50;
            //
            //Ajuda
            //
            this.Ajuda.HelpNamespace = "C:\\Projectos\\2007\\Helps\\helpCopiaZip\\HtmlHelp\\helpCopiaZip.chm";
            //
            //Label5
            //
            this.Label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Label5.BackColor = System.Drawing.SystemColors.Desktop;
            this.Label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            this.Label5.ForeColor = System.Drawing.SystemColors.Window;
            this.Label5.Location = new System.Drawing.Point(8, 3);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(692, 20);
            this.Label5.TabIndex = 1;
            this.Label5.Text = "Portaria nº 320/2016 ";
            this.Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //btn_analizar
            //
            this.btn_analizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_analizar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_analizar.Image = ((System.Drawing.Image)(resources.GetObject("btn_analizar.Image")));
            this.btn_analizar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_analizar.Location = new System.Drawing.Point(450, 405);
            this.btn_analizar.Name = "btn_analizar";
            this.btn_analizar.Size = new System.Drawing.Size(139, 50);
            this.btn_analizar.TabIndex = 5;
            this.btn_analizar.Text = "Analizar";
            this.btn_analizar.UseVisualStyleBackColor = false;
            //
            //btn_validar
            //
            this.btn_validar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_validar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_validar.Image = ((System.Drawing.Image)(resources.GetObject("btn_validar.Image")));
            this.btn_validar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_validar.Location = new System.Drawing.Point(305, 405);
            this.btn_validar.Name = "btn_validar";
            this.btn_validar.Size = new System.Drawing.Size(139, 50);
            this.btn_validar.TabIndex = 4;
            this.btn_validar.Text = "Verificar";
            this.btn_validar.UseVisualStyleBackColor = false;
            //
            //btn_Close
            //
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_Close.Image = ((System.Drawing.Image)(resources.GetObject("btn_Close.Image")));
            this.btn_Close.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Close.Location = new System.Drawing.Point(595, 405);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(105, 50);
            this.btn_Close.TabIndex = 6;
            this.btn_Close.Text = "Fechar";
            this.btn_Close.UseVisualStyleBackColor = false;
            //
            //btn_Saft
            //
            this.btn_Saft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Saft.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_Saft.Enabled = false;
            this.btn_Saft.Image = ((System.Drawing.Image)(resources.GetObject("btn_Saft.Image")));
            this.btn_Saft.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Saft.Location = new System.Drawing.Point(8, 405);
            this.btn_Saft.Name = "btn_Saft";
            this.btn_Saft.Size = new System.Drawing.Size(291, 50);
            this.btn_Saft.TabIndex = 3;
            this.btn_Saft.Text = "Criar Ficheiro SAFT-PT_1_04";
            this.btn_Saft.UseVisualStyleBackColor = false;
            //
            //frmSAFT
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 467);
            this.Controls.Add(this.Label5);
            this.Controls.Add(this.btn_analizar);
            this.Controls.Add(this.btn_validar);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_Saft);
            this.Controls.Add(this.Panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSAFT";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.frNormal.ResumeLayout(false);
            this.frNormal.PerformLayout();
            this.frESpecial.ResumeLayout(false);
            this.frESpecial.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.EspAno).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.EspMes).EndInit();
            this.ResumeLayout(false);
        }
        internal virtual System.Windows.Forms.TextBox NomeFile
        {
            get
            {
                return _NomeFile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _NomeFile = value;
            }
        }
        internal virtual System.Windows.Forms.ProgressBar BarraP
        {
            get
            {
                return _BarraP;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BarraP = value;
            }
        }
        internal virtual System.Windows.Forms.SaveFileDialog oSaveFile
        {
            get
            {
                return _oSaveFile;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _oSaveFile = value;
            }
        }
        internal virtual System.Windows.Forms.Button btn_Saft
        {
            get
            {
                return _btn_Saft;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new System.EventHandler(Button4_Click);
                if (_btn_Saft != null)
                    _btn_Saft.Click -= handler;
                _btn_Saft = value;
                if (_btn_Saft != null)
                    _btn_Saft.Click += handler;
            }
        }
        internal virtual System.Windows.Forms.Label Label1
        {
            get
            {
                return _Label1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblAno
        {
            get
            {
                return _lblAno;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblAno = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblMes
        {
            get
            {
                return _lblMes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblMes = value;
            }
        }
        internal virtual System.Windows.Forms.Button btn_Close
        {
            get
            {
                return _btn_Close;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new System.EventHandler(Button1_Click);
                if (_btn_Close != null)
                    _btn_Close.Click -= handler;
                _btn_Close = value;
                if (_btn_Close != null)
                    _btn_Close.Click += handler;
            }
        }
        internal virtual System.Windows.Forms.Button btn_File
        {
            get
            {
                return _btn_File;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                var handler = new System.EventHandler(Button3_Click);
                if (_btn_File != null)
                    _btn_File.Click -= handler;
                _btn_File = value;
                if (_btn_File != null)
                    _btn_File.Click += handler;
            }
        }
        internal virtual System.Windows.Forms.Panel Panel1
        {
            get
            {
                return _Panel1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }
        internal virtual System.Windows.Forms.RichTextBox Editor
        {
            get
            {
                return _Editor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Editor = value;
            }
        }
        internal virtual System.Windows.Forms.Panel frNormal
        {
            get
            {
                return _frNormal;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _frNormal = value;
            }
        }
        internal virtual System.Windows.Forms.DateTimePicker AoDia
        {
            get
            {
                return _AoDia;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AoDia = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label3
        {
            get
            {
                return _Label3;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label3 = value;
            }
        }
        internal virtual System.Windows.Forms.DateTimePicker DoDia
        {
            get
            {
                return _DoDia;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DoDia = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label2
        {
            get
            {
                return _Label2;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }
        internal virtual System.Windows.Forms.Panel frESpecial
        {
            get
            {
                return _frESpecial;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _frESpecial = value;
            }
        }
        internal virtual System.Windows.Forms.Button btMenos
        {
            get
            {
                return _btMenos;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _btMenos = value;
            }
        }
        internal virtual System.Windows.Forms.Button btMais
        {
            get
            {
                return _btMais;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _btMais = value;
            }
        }
        internal virtual System.Windows.Forms.NumericUpDown EspAno
        {
            get
            {
                return _EspAno;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EspAno = value;
            }
        }
        internal virtual System.Windows.Forms.NumericUpDown EspMes
        {
            get
            {
                return _EspMes;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _EspMes = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblcor
        {
            get
            {
                return _lblcor;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblcor = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblProcesso
        {
            get
            {
                return _lblProcesso;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblProcesso = value;
            }
        }
        internal virtual System.Windows.Forms.TextBox Info
        {
            get
            {
                return _Info;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Info = value;
            }
        }
        internal virtual System.Windows.Forms.ProgressBar BarraV
        {
            get
            {
                return _BarraV;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _BarraV = value;
            }
        }
        internal virtual System.Windows.Forms.ListView ListaDocs
        {
            get
            {
                return _ListaDocs;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ListaDocs = value;
            }
        }
        internal virtual System.Windows.Forms.ColumnHeader Codigo
        {
            get
            {
                return _Codigo;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Codigo = value;
            }
        }
        internal virtual System.Windows.Forms.ColumnHeader Designação
        {
            get
            {
                return _Designação;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Designação = value;
            }
        }
        internal virtual System.Windows.Forms.ColumnHeader SAFT
        {
            get
            {
                return _SAFT;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SAFT = value;
            }
        }
        internal virtual System.Windows.Forms.Label lblEmpresa
        {
            get
            {
                return _lblEmpresa;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblEmpresa = value;
            }
        }
        internal virtual System.Windows.Forms.Label lbldata
        {
            get
            {
                return _lbldata;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lbldata = value;
            }
        }
        internal virtual System.Windows.Forms.Timer Tm_Load
        {
            get
            {
                return _Tm_Load;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Tm_Load = value;
            }
        }
        internal virtual System.Windows.Forms.HelpProvider Ajuda
        {
            get
            {
                return _Ajuda;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Ajuda = value;
            }
        }
        internal virtual System.Windows.Forms.Label Label5
        {
            get
            {
                return _Label5;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label5 = value;
            }
        }
        internal virtual System.Windows.Forms.Button btn_analizar
        {
            get
            {
                return _btn_analizar;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _btn_analizar = value;
            }
        }
        internal virtual System.Windows.Forms.Button btn_validar
        {
            get
            {
                return _btn_validar;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _btn_validar = value;
            }
        }
        private System.Windows.Forms.TextBox _NomeFile;
        private System.Windows.Forms.ProgressBar _BarraP;
        private System.Windows.Forms.SaveFileDialog _oSaveFile;
        private System.Windows.Forms.Button _btn_Saft;
        private System.Windows.Forms.Label _Label1;
        private System.Windows.Forms.Label _lblAno;
        private System.Windows.Forms.Label _lblMes;
        private System.Windows.Forms.Button _btn_Close;
        private System.Windows.Forms.Button _btn_File;
        private System.Windows.Forms.Panel _Panel1;
        private System.Windows.Forms.RichTextBox _Editor;
        private System.Windows.Forms.Panel _frNormal;
        private System.Windows.Forms.DateTimePicker _AoDia;
        private System.Windows.Forms.Label _Label3;
        private System.Windows.Forms.DateTimePicker _DoDia;
        private System.Windows.Forms.Label _Label2;
        private System.Windows.Forms.Panel _frESpecial;
        private System.Windows.Forms.Button _btMenos;
        private System.Windows.Forms.Button _btMais;
        private System.Windows.Forms.NumericUpDown _EspAno;
        private System.Windows.Forms.NumericUpDown _EspMes;
        private System.Windows.Forms.Label _lblcor;
        private System.Windows.Forms.Label _lblProcesso;
        private System.Windows.Forms.TextBox _Info;
        private System.Windows.Forms.ProgressBar _BarraV;
        private System.Windows.Forms.ListView _ListaDocs;
        private System.Windows.Forms.ColumnHeader _Codigo;
        private System.Windows.Forms.ColumnHeader _Designação;
        private System.Windows.Forms.ColumnHeader _SAFT;
        private System.Windows.Forms.Label _lblEmpresa;
        private System.Windows.Forms.Label _lbldata;
        private System.Windows.Forms.Timer _Tm_Load;
        private System.Windows.Forms.HelpProvider _Ajuda;
        private System.Windows.Forms.Label _Label5;
        private System.Windows.Forms.Button _btn_analizar;
        private System.Windows.Forms.Button _btn_validar;
    }
}
