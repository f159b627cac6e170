namespace LeitorCom
{
    partial class G109
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cb_porta = new System.Windows.Forms.ComboBox();
            this.btn_att_portas = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cb_baudrate = new System.Windows.Forms.ComboBox();
            this.btn_openPort = new System.Windows.Forms.Button();
            this.pcb_conected = new System.Windows.Forms.PictureBox();
            this.pcb_desconected = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_data = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_perfil = new System.Windows.Forms.TextBox();
            this.btn_perfil = new System.Windows.Forms.Button();
            this.btn_lerConfig = new System.Windows.Forms.Button();
            this.btn_setConfig = new System.Windows.Forms.Button();
            this.btn_salvarPerfil = new System.Windows.Forms.Button();
            this.btn_resetarFabrica = new System.Windows.Forms.Button();
            this.btn_reiniciarRastreador = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txt_imeiRastreador = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_firmware = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_sn = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_sinal = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txt_servidor = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txt_socket = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txt_potencia = new System.Windows.Forms.TextBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txt_leitorSerial = new System.Windows.Forms.TextBox();
            this.btn_pausarDisplay = new System.Windows.Forms.Button();
            this.btn_salvarDisplay = new System.Windows.Forms.Button();
            this.btn_limparDisplay = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_enviar = new System.Windows.Forms.TextBox();
            this.btn_enviar = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_porta = new System.Windows.Forms.TextBox();
            this.rb_tcp = new System.Windows.Forms.RadioButton();
            this.rb_udp = new System.Windows.Forms.RadioButton();
            this.btn_ip = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_apn = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_login = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_senha = new System.Windows.Forms.TextBox();
            this.btn_apn = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_tempoMovimento = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_tempoParado = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_angulo = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_comunicação = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cb_tipoIgnicao = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cb_travaPosicao = new System.Windows.Forms.ComboBox();
            this.btn_tipoIgnicao = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_envioSleep = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txt_intervaloSleep = new System.Windows.Forms.TextBox();
            this.rb_habilitarSleep = new System.Windows.Forms.RadioButton();
            this.rb_desabilitarSleep = new System.Windows.Forms.RadioButton();
            this.btn_sleep = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_hodometro = new System.Windows.Forms.TextBox();
            this.btn_hodometro = new System.Windows.Forms.Button();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txt_velocidade = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txt_duracao = new System.Windows.Forms.TextBox();
            this.btn_velocidade = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txt_horimetro = new System.Windows.Forms.TextBox();
            this.btn_horimetro = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cb_fila = new System.Windows.Forms.ComboBox();
            this.btn_filaCom = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txt_limiteACK = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txt_reenvioACK = new System.Windows.Forms.TextBox();
            this.rb_habilitarACK = new System.Windows.Forms.RadioButton();
            this.rb_desabilitarACK = new System.Windows.Forms.RadioButton();
            this.btn_ack = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txt_horaTCP = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_minutoTCP = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.txt_horaSMS = new System.Windows.Forms.NumericUpDown();
            this.label31 = new System.Windows.Forms.Label();
            this.txt_minutoSMS = new System.Windows.Forms.NumericUpDown();
            this.btn_timezone = new System.Windows.Forms.Button();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.rb_semFuncao = new System.Windows.Forms.RadioButton();
            this.rb_comFuncao = new System.Windows.Forms.RadioButton();
            this.rb_mobicom = new System.Windows.Forms.RadioButton();
            this.btn_protocolo = new System.Windows.Forms.Button();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txt_limiarShake = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txt_temposShake = new System.Windows.Forms.TextBox();
            this.btn_shake = new System.Windows.Forms.Button();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.ckb_extensao = new System.Windows.Forms.CheckBox();
            this.btn_extensao = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.rb_gps = new System.Windows.Forms.RadioButton();
            this.rb_gsensor = new System.Windows.Forms.RadioButton();
            this.label39 = new System.Windows.Forms.Label();
            this.txt_sensor = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.btn_telemetria = new System.Windows.Forms.Button();
            this.tmrInicial = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tmrConfig = new System.Windows.Forms.Timer(this.components);
            this.tmrHorario = new System.Windows.Forms.Timer(this.components);
            this.tmrFabrica = new System.Windows.Forms.Timer(this.components);
            this.setConfig = new System.Windows.Forms.Timer(this.components);
            this.tmrStatus = new System.Windows.Forms.Timer(this.components);
            this.tmrTele = new System.Windows.Forms.Timer(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.POPSINAL = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_conected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_desconected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horaTCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minutoTCP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horaSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minutoSMS)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cb_porta);
            this.panel1.Controls.Add(this.btn_att_portas);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.cb_baudrate);
            this.panel1.Controls.Add(this.btn_openPort);
            this.panel1.Controls.Add(this.pcb_conected);
            this.panel1.Controls.Add(this.pcb_desconected);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.lbl_data);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1100, 70);
            this.panel1.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Porta:";
            // 
            // cb_porta
            // 
            this.cb_porta.Location = new System.Drawing.Point(12, 30);
            this.cb_porta.Name = "cb_porta";
            this.cb_porta.Size = new System.Drawing.Size(120, 21);
            this.cb_porta.TabIndex = 1;
            // 
            // btn_att_portas
            // 
            this.btn_att_portas.Location = new System.Drawing.Point(138, 29);
            this.btn_att_portas.Name = "btn_att_portas";
            this.btn_att_portas.Size = new System.Drawing.Size(80, 23);
            this.btn_att_portas.TabIndex = 2;
            this.btn_att_portas.Text = "Atualizar";
            this.btn_att_portas.UseVisualStyleBackColor = true;
            this.btn_att_portas.Click += new System.EventHandler(this.btn_att_portas_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(230, 12);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Baudrate:";
            // 
            // cb_baudrate
            // 
            this.cb_baudrate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_baudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_baudrate.Location = new System.Drawing.Point(230, 30);
            this.cb_baudrate.Name = "cb_baudrate";
            this.cb_baudrate.Size = new System.Drawing.Size(100, 21);
            this.cb_baudrate.TabIndex = 4;
            // 
            // btn_openPort
            // 
            this.btn_openPort.Location = new System.Drawing.Point(340, 29);
            this.btn_openPort.Name = "btn_openPort";
            this.btn_openPort.Size = new System.Drawing.Size(100, 23);
            this.btn_openPort.TabIndex = 5;
            this.btn_openPort.Text = "Conectar";
            this.btn_openPort.UseVisualStyleBackColor = true;
            this.btn_openPort.Click += new System.EventHandler(this.btn_openPort_Click);
            // 
            // pcb_conected
            // 
            this.pcb_conected.Image = global::LeitorCom.Properties.Resources.conexão_verde;
            this.pcb_conected.Location = new System.Drawing.Point(450, 15);
            this.pcb_conected.Name = "pcb_conected";
            this.pcb_conected.Size = new System.Drawing.Size(40, 40);
            this.pcb_conected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcb_conected.TabIndex = 6;
            this.pcb_conected.TabStop = false;
            // 
            // pcb_desconected
            // 
            this.pcb_desconected.Image = global::LeitorCom.Properties.Resources.conexão_vermelho_;
            this.pcb_desconected.Location = new System.Drawing.Point(450, 15);
            this.pcb_desconected.Name = "pcb_desconected";
            this.pcb_desconected.Size = new System.Drawing.Size(40, 40);
            this.pcb_desconected.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcb_desconected.TabIndex = 7;
            this.pcb_desconected.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LeitorCom.Properties.Resources.LOGO_SELRENO_png;
            this.pictureBox1.Location = new System.Drawing.Point(760, 5);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(150, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_data
            // 
            this.lbl_data.AutoSize = true;
            this.lbl_data.Location = new System.Drawing.Point(930, 30);
            this.lbl_data.Name = "lbl_data";
            this.lbl_data.TabIndex = 9;
            this.lbl_data.Text = "--/--/---- --:--:--";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.txt_perfil);
            this.groupBox7.Controls.Add(this.btn_perfil);
            this.groupBox7.Controls.Add(this.btn_lerConfig);
            this.groupBox7.Controls.Add(this.btn_setConfig);
            this.groupBox7.Controls.Add(this.btn_salvarPerfil);
            this.groupBox7.Controls.Add(this.btn_resetarFabrica);
            this.groupBox7.Controls.Add(this.btn_reiniciarRastreador);
            this.groupBox7.Location = new System.Drawing.Point(10, 76);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(430, 115);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "Perfil e Ações";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 25);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Perfil:";
            // 
            // txt_perfil
            // 
            this.txt_perfil.Location = new System.Drawing.Point(60, 22);
            this.txt_perfil.Name = "txt_perfil";
            this.txt_perfil.Size = new System.Drawing.Size(200, 20);
            this.txt_perfil.TabIndex = 1;
            // 
            // btn_perfil
            // 
            this.btn_perfil.Location = new System.Drawing.Point(270, 20);
            this.btn_perfil.Name = "btn_perfil";
            this.btn_perfil.Size = new System.Drawing.Size(150, 25);
            this.btn_perfil.TabIndex = 2;
            this.btn_perfil.Text = "Carregar Perfil";
            this.btn_perfil.UseVisualStyleBackColor = true;
            this.btn_perfil.Click += new System.EventHandler(this.btn_perfil_Click);
            // 
            // btn_lerConfig
            // 
            this.btn_lerConfig.Location = new System.Drawing.Point(10, 50);
            this.btn_lerConfig.Name = "btn_lerConfig";
            this.btn_lerConfig.Size = new System.Drawing.Size(125, 25);
            this.btn_lerConfig.TabIndex = 3;
            this.btn_lerConfig.Text = "Ler Configurações";
            this.btn_lerConfig.UseVisualStyleBackColor = true;
            this.btn_lerConfig.Click += new System.EventHandler(this.btn_lerConfig_Click);
            // 
            // btn_setConfig
            // 
            this.btn_setConfig.Location = new System.Drawing.Point(140, 50);
            this.btn_setConfig.Name = "btn_setConfig";
            this.btn_setConfig.Size = new System.Drawing.Size(125, 25);
            this.btn_setConfig.TabIndex = 4;
            this.btn_setConfig.Text = "Gravar Todas";
            this.btn_setConfig.UseVisualStyleBackColor = true;
            this.btn_setConfig.Click += new System.EventHandler(this.btn_setConfig_Click);
            // 
            // btn_salvarPerfil
            // 
            this.btn_salvarPerfil.Location = new System.Drawing.Point(270, 50);
            this.btn_salvarPerfil.Name = "btn_salvarPerfil";
            this.btn_salvarPerfil.Size = new System.Drawing.Size(150, 25);
            this.btn_salvarPerfil.TabIndex = 5;
            this.btn_salvarPerfil.Text = "Salvar Perfil";
            this.btn_salvarPerfil.UseVisualStyleBackColor = true;
            this.btn_salvarPerfil.Click += new System.EventHandler(this.btn_salvarPerfil_Click);
            // 
            // btn_resetarFabrica
            // 
            this.btn_resetarFabrica.Location = new System.Drawing.Point(10, 80);
            this.btn_resetarFabrica.Name = "btn_resetarFabrica";
            this.btn_resetarFabrica.Size = new System.Drawing.Size(125, 25);
            this.btn_resetarFabrica.TabIndex = 6;
            this.btn_resetarFabrica.Text = "Reset de Fábrica";
            this.btn_resetarFabrica.UseVisualStyleBackColor = true;
            this.btn_resetarFabrica.Click += new System.EventHandler(this.btn_resetarFabrica_Click);
            // 
            // btn_reiniciarRastreador
            // 
            this.btn_reiniciarRastreador.Location = new System.Drawing.Point(140, 80);
            this.btn_reiniciarRastreador.Name = "btn_reiniciarRastreador";
            this.btn_reiniciarRastreador.Size = new System.Drawing.Size(125, 25);
            this.btn_reiniciarRastreador.TabIndex = 7;
            this.btn_reiniciarRastreador.Text = "Reiniciar Rastreador";
            this.btn_reiniciarRastreador.UseVisualStyleBackColor = true;
            this.btn_reiniciarRastreador.Click += new System.EventHandler(this.btn_reiniciarRastreador_Click);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label24);
            this.groupBox8.Controls.Add(this.txt_imeiRastreador);
            this.groupBox8.Controls.Add(this.label16);
            this.groupBox8.Controls.Add(this.txt_firmware);
            this.groupBox8.Controls.Add(this.label17);
            this.groupBox8.Controls.Add(this.txt_sn);
            this.groupBox8.Controls.Add(this.label19);
            this.groupBox8.Controls.Add(this.txt_sinal);
            this.groupBox8.Controls.Add(this.label23);
            this.groupBox8.Controls.Add(this.txt_servidor);
            this.groupBox8.Controls.Add(this.label26);
            this.groupBox8.Controls.Add(this.txt_socket);
            this.groupBox8.Controls.Add(this.label37);
            this.groupBox8.Controls.Add(this.txt_potencia);
            this.groupBox8.Location = new System.Drawing.Point(10, 195);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(430, 200);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.Text = "Status do Rastreador";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 23);
            this.label24.Name = "label24";
            this.label24.TabIndex = 0;
            this.label24.Text = "IMEI:";
            // 
            // txt_imeiRastreador
            // 
            this.txt_imeiRastreador.Location = new System.Drawing.Point(120, 20);
            this.txt_imeiRastreador.Name = "txt_imeiRastreador";
            this.txt_imeiRastreador.ReadOnly = true;
            this.txt_imeiRastreador.Size = new System.Drawing.Size(300, 20);
            this.txt_imeiRastreador.TabIndex = 1;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 47);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "Firmware:";
            // 
            // txt_firmware
            // 
            this.txt_firmware.Location = new System.Drawing.Point(120, 44);
            this.txt_firmware.Name = "txt_firmware";
            this.txt_firmware.ReadOnly = true;
            this.txt_firmware.Size = new System.Drawing.Size(300, 20);
            this.txt_firmware.TabIndex = 3;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 71);
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "Número de série:";
            // 
            // txt_sn
            // 
            this.txt_sn.Location = new System.Drawing.Point(120, 68);
            this.txt_sn.Name = "txt_sn";
            this.txt_sn.ReadOnly = true;
            this.txt_sn.Size = new System.Drawing.Size(300, 20);
            this.txt_sn.TabIndex = 5;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 95);
            this.label19.Name = "label19";
            this.label19.TabIndex = 6;
            this.label19.Text = "Sinal:";
            // 
            // txt_sinal
            // 
            this.txt_sinal.Location = new System.Drawing.Point(120, 92);
            this.txt_sinal.Name = "txt_sinal";
            this.txt_sinal.ReadOnly = true;
            this.txt_sinal.Size = new System.Drawing.Size(300, 20);
            this.txt_sinal.TabIndex = 7;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 119);
            this.label23.Name = "label23";
            this.label23.TabIndex = 8;
            this.label23.Text = "Servidor:";
            // 
            // txt_servidor
            // 
            this.txt_servidor.Location = new System.Drawing.Point(120, 116);
            this.txt_servidor.Name = "txt_servidor";
            this.txt_servidor.ReadOnly = true;
            this.txt_servidor.Size = new System.Drawing.Size(300, 20);
            this.txt_servidor.TabIndex = 9;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 143);
            this.label26.Name = "label26";
            this.label26.TabIndex = 10;
            this.label26.Text = "Socket:";
            // 
            // txt_socket
            // 
            this.txt_socket.Location = new System.Drawing.Point(120, 140);
            this.txt_socket.Name = "txt_socket";
            this.txt_socket.ReadOnly = true;
            this.txt_socket.Size = new System.Drawing.Size(300, 20);
            this.txt_socket.TabIndex = 11;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 167);
            this.label37.Name = "label37";
            this.label37.TabIndex = 12;
            this.label37.Text = "Potência (V):";
            // 
            // txt_potencia
            // 
            this.txt_potencia.Location = new System.Drawing.Point(120, 164);
            this.txt_potencia.Name = "txt_potencia";
            this.txt_potencia.ReadOnly = true;
            this.txt_potencia.Size = new System.Drawing.Size(300, 20);
            this.txt_potencia.TabIndex = 13;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.panel2);
            this.groupBox17.Location = new System.Drawing.Point(10, 400);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(430, 290);
            this.groupBox17.TabIndex = 3;
            this.groupBox17.Text = "Comunicação Serial";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txt_leitorSerial);
            this.panel2.Controls.Add(this.btn_pausarDisplay);
            this.panel2.Controls.Add(this.btn_salvarDisplay);
            this.panel2.Controls.Add(this.btn_limparDisplay);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.txt_enviar);
            this.panel2.Controls.Add(this.btn_enviar);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 16);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(424, 271);
            this.panel2.TabIndex = 0;
            // 
            // txt_leitorSerial
            // 
            this.txt_leitorSerial.Location = new System.Drawing.Point(5, 5);
            this.txt_leitorSerial.Multiline = true;
            this.txt_leitorSerial.Name = "txt_leitorSerial";
            this.txt_leitorSerial.ReadOnly = true;
            this.txt_leitorSerial.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_leitorSerial.Size = new System.Drawing.Size(414, 200);
            this.txt_leitorSerial.TabIndex = 0;
            this.txt_leitorSerial.TextChanged += new System.EventHandler(this.txt_leitorSerial_TextChanged);
            // 
            // btn_pausarDisplay
            // 
            this.btn_pausarDisplay.ImageKey = "pausar.png";
            this.btn_pausarDisplay.ImageList = this.imageList1;
            this.btn_pausarDisplay.Location = new System.Drawing.Point(5, 210);
            this.btn_pausarDisplay.Name = "btn_pausarDisplay";
            this.btn_pausarDisplay.Size = new System.Drawing.Size(100, 25);
            this.btn_pausarDisplay.TabIndex = 1;
            this.btn_pausarDisplay.Text = "Pausar";
            this.btn_pausarDisplay.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btn_pausarDisplay.UseVisualStyleBackColor = true;
            this.btn_pausarDisplay.Click += new System.EventHandler(this.btn_pausarDisplay_Click);
            // 
            // btn_salvarDisplay
            // 
            this.btn_salvarDisplay.Location = new System.Drawing.Point(110, 210);
            this.btn_salvarDisplay.Name = "btn_salvarDisplay";
            this.btn_salvarDisplay.Size = new System.Drawing.Size(100, 25);
            this.btn_salvarDisplay.TabIndex = 2;
            this.btn_salvarDisplay.Text = "Copiar";
            this.btn_salvarDisplay.UseVisualStyleBackColor = true;
            this.btn_salvarDisplay.Click += new System.EventHandler(this.btn_salvarDisplay_Click);
            // 
            // btn_limparDisplay
            // 
            this.btn_limparDisplay.Location = new System.Drawing.Point(215, 210);
            this.btn_limparDisplay.Name = "btn_limparDisplay";
            this.btn_limparDisplay.Size = new System.Drawing.Size(100, 25);
            this.btn_limparDisplay.TabIndex = 3;
            this.btn_limparDisplay.Text = "Limpar";
            this.btn_limparDisplay.UseVisualStyleBackColor = true;
            this.btn_limparDisplay.Click += new System.EventHandler(this.btn_limparDisplay_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(5, 246);
            this.label12.Name = "label12";
            this.label12.TabIndex = 4;
            this.label12.Text = "Comando:";
            // 
            // txt_enviar
            // 
            this.txt_enviar.Location = new System.Drawing.Point(65, 243);
            this.txt_enviar.Name = "txt_enviar";
            this.txt_enviar.Size = new System.Drawing.Size(265, 20);
            this.txt_enviar.TabIndex = 5;
            this.txt_enviar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_enviar_KeyDown);
            // 
            // btn_enviar
            // 
            this.btn_enviar.Location = new System.Drawing.Point(335, 241);
            this.btn_enviar.Name = "btn_enviar";
            this.btn_enviar.Size = new System.Drawing.Size(84, 25);
            this.btn_enviar.TabIndex = 6;
            this.btn_enviar.Text = "Enviar";
            this.btn_enviar.UseVisualStyleBackColor = true;
            this.btn_enviar.Click += new System.EventHandler(this.btn_enviar_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tabControl1);
            this.groupBox6.Location = new System.Drawing.Point(450, 76);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(640, 614);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.Text = "Configurações";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 16);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(634, 595);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(626, 569);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Servidor";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox4);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Controls.Add(this.groupBox9);
            this.tabPage2.Controls.Add(this.groupBox10);
            this.tabPage2.Controls.Add(this.groupBox16);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(626, 569);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Operação";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox11);
            this.tabPage3.Controls.Add(this.groupBox12);
            this.tabPage3.Controls.Add(this.groupBox13);
            this.tabPage3.Controls.Add(this.groupBox14);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(626, 569);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Comunicação";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.groupBox15);
            this.tabPage4.Controls.Add(this.groupBox18);
            this.tabPage4.Controls.Add(this.groupBox19);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(626, 569);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Sensores";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_ip);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txt_porta);
            this.groupBox1.Controls.Add(this.rb_tcp);
            this.groupBox1.Controls.Add(this.rb_udp);
            this.groupBox1.Controls.Add(this.btn_ip);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(610, 110);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "IP / Porta";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 25);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "IP:";
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(160, 22);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(200, 20);
            this.txt_ip.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 53);
            this.label4.Name = "label4";
            this.label4.TabIndex = 2;
            this.label4.Text = "Porta:";
            // 
            // txt_porta
            // 
            this.txt_porta.Location = new System.Drawing.Point(160, 50);
            this.txt_porta.Name = "txt_porta";
            this.txt_porta.Size = new System.Drawing.Size(100, 20);
            this.txt_porta.TabIndex = 3;
            this.txt_porta.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // rb_tcp
            // 
            this.rb_tcp.AutoSize = true;
            this.rb_tcp.Location = new System.Drawing.Point(400, 22);
            this.rb_tcp.Name = "rb_tcp";
            this.rb_tcp.TabIndex = 4;
            this.rb_tcp.TabStop = true;
            this.rb_tcp.Text = "TCP";
            this.rb_tcp.UseVisualStyleBackColor = true;
            // 
            // rb_udp
            // 
            this.rb_udp.AutoSize = true;
            this.rb_udp.Location = new System.Drawing.Point(400, 47);
            this.rb_udp.Name = "rb_udp";
            this.rb_udp.TabIndex = 5;
            this.rb_udp.TabStop = true;
            this.rb_udp.Text = "UDP";
            this.rb_udp.UseVisualStyleBackColor = true;
            // 
            // btn_ip
            // 
            this.btn_ip.Location = new System.Drawing.Point(500, 75);
            this.btn_ip.Name = "btn_ip";
            this.btn_ip.Size = new System.Drawing.Size(100, 25);
            this.btn_ip.TabIndex = 6;
            this.btn_ip.Text = "Gravar";
            this.btn_ip.UseVisualStyleBackColor = true;
            this.btn_ip.Click += new System.EventHandler(this.btn_ip_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txt_apn);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txt_login);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txt_senha);
            this.groupBox2.Controls.Add(this.btn_apn);
            this.groupBox2.Location = new System.Drawing.Point(6, 122);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(610, 115);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.Text = "APN";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(10, 25);
            this.label5.Name = "label5";
            this.label5.TabIndex = 0;
            this.label5.Text = "APN:";
            // 
            // txt_apn
            // 
            this.txt_apn.Location = new System.Drawing.Point(160, 22);
            this.txt_apn.Name = "txt_apn";
            this.txt_apn.Size = new System.Drawing.Size(200, 20);
            this.txt_apn.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 53);
            this.label6.Name = "label6";
            this.label6.TabIndex = 2;
            this.label6.Text = "Login:";
            // 
            // txt_login
            // 
            this.txt_login.Location = new System.Drawing.Point(160, 50);
            this.txt_login.Name = "txt_login";
            this.txt_login.Size = new System.Drawing.Size(200, 20);
            this.txt_login.TabIndex = 3;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 81);
            this.label7.Name = "label7";
            this.label7.TabIndex = 4;
            this.label7.Text = "Senha:";
            // 
            // txt_senha
            // 
            this.txt_senha.Location = new System.Drawing.Point(160, 78);
            this.txt_senha.Name = "txt_senha";
            this.txt_senha.Size = new System.Drawing.Size(200, 20);
            this.txt_senha.TabIndex = 5;
            // 
            // btn_apn
            // 
            this.btn_apn.Location = new System.Drawing.Point(500, 80);
            this.btn_apn.Name = "btn_apn";
            this.btn_apn.Size = new System.Drawing.Size(100, 25);
            this.btn_apn.TabIndex = 6;
            this.btn_apn.Text = "Gravar";
            this.btn_apn.UseVisualStyleBackColor = true;
            this.btn_apn.Click += new System.EventHandler(this.btn_apn_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txt_tempoMovimento);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txt_tempoParado);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.txt_angulo);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.btn_comunicação);
            this.groupBox3.Location = new System.Drawing.Point(6, 243);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(610, 115);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.Text = "Tempos de Comunicação";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 25);
            this.label8.Name = "label8";
            this.label8.TabIndex = 0;
            this.label8.Text = "Tempo em movimento:";
            // 
            // txt_tempoMovimento
            // 
            this.txt_tempoMovimento.Location = new System.Drawing.Point(160, 22);
            this.txt_tempoMovimento.Name = "txt_tempoMovimento";
            this.txt_tempoMovimento.Size = new System.Drawing.Size(100, 20);
            this.txt_tempoMovimento.TabIndex = 1;
            this.txt_tempoMovimento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(10, 53);
            this.label9.Name = "label9";
            this.label9.TabIndex = 2;
            this.label9.Text = "Tempo parado:";
            // 
            // txt_tempoParado
            // 
            this.txt_tempoParado.Location = new System.Drawing.Point(160, 50);
            this.txt_tempoParado.Name = "txt_tempoParado";
            this.txt_tempoParado.Size = new System.Drawing.Size(100, 20);
            this.txt_tempoParado.TabIndex = 3;
            this.txt_tempoParado.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 81);
            this.label10.Name = "label10";
            this.label10.TabIndex = 4;
            this.label10.Text = "Ângulo:";
            // 
            // txt_angulo
            // 
            this.txt_angulo.Location = new System.Drawing.Point(160, 78);
            this.txt_angulo.Name = "txt_angulo";
            this.txt_angulo.Size = new System.Drawing.Size(100, 20);
            this.txt_angulo.TabIndex = 5;
            this.txt_angulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(270, 25);
            this.label11.Name = "label11";
            this.label11.TabIndex = 6;
            this.label11.Text = "Tempos em segundos.";
            // 
            // btn_comunicação
            // 
            this.btn_comunicação.Location = new System.Drawing.Point(500, 80);
            this.btn_comunicação.Name = "btn_comunicação";
            this.btn_comunicação.Size = new System.Drawing.Size(100, 25);
            this.btn_comunicação.TabIndex = 7;
            this.btn_comunicação.Text = "Gravar";
            this.btn_comunicação.UseVisualStyleBackColor = true;
            this.btn_comunicação.Click += new System.EventHandler(this.btn_comunicação_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.cb_tipoIgnicao);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.cb_travaPosicao);
            this.groupBox4.Controls.Add(this.btn_tipoIgnicao);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(610, 90);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.Text = "Ignição e Trava de Posição";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 25);
            this.label13.Name = "label13";
            this.label13.TabIndex = 0;
            this.label13.Text = "Tipo de ignição:";
            // 
            // cb_tipoIgnicao
            // 
            this.cb_tipoIgnicao.Items.AddRange(new object[] {
            "Ignição Virtual",
            "Pós-Chave",
            "Ignição Virtual e Pós-Chave"});
            this.cb_tipoIgnicao.Location = new System.Drawing.Point(160, 22);
            this.cb_tipoIgnicao.Name = "cb_tipoIgnicao";
            this.cb_tipoIgnicao.Size = new System.Drawing.Size(200, 20);
            this.cb_tipoIgnicao.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 55);
            this.label18.Name = "label18";
            this.label18.TabIndex = 2;
            this.label18.Text = "Trava posição:";
            // 
            // cb_travaPosicao
            // 
            this.cb_travaPosicao.Items.AddRange(new object[] {
            "Habilitar",
            "Desabilitar"});
            this.cb_travaPosicao.Location = new System.Drawing.Point(160, 52);
            this.cb_travaPosicao.Name = "cb_travaPosicao";
            this.cb_travaPosicao.Size = new System.Drawing.Size(200, 20);
            this.cb_travaPosicao.TabIndex = 3;
            // 
            // btn_tipoIgnicao
            // 
            this.btn_tipoIgnicao.Location = new System.Drawing.Point(500, 55);
            this.btn_tipoIgnicao.Name = "btn_tipoIgnicao";
            this.btn_tipoIgnicao.Size = new System.Drawing.Size(100, 25);
            this.btn_tipoIgnicao.TabIndex = 4;
            this.btn_tipoIgnicao.Text = "Gravar";
            this.btn_tipoIgnicao.UseVisualStyleBackColor = true;
            this.btn_tipoIgnicao.Click += new System.EventHandler(this.btn_tipoIgnicao_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.txt_envioSleep);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.txt_intervaloSleep);
            this.groupBox5.Controls.Add(this.rb_habilitarSleep);
            this.groupBox5.Controls.Add(this.rb_desabilitarSleep);
            this.groupBox5.Controls.Add(this.btn_sleep);
            this.groupBox5.Location = new System.Drawing.Point(6, 102);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(610, 110);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.Text = "Sleep";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 25);
            this.label14.Name = "label14";
            this.label14.TabIndex = 0;
            this.label14.Text = "Envio em sleep:";
            // 
            // txt_envioSleep
            // 
            this.txt_envioSleep.Location = new System.Drawing.Point(160, 22);
            this.txt_envioSleep.Name = "txt_envioSleep";
            this.txt_envioSleep.Size = new System.Drawing.Size(100, 20);
            this.txt_envioSleep.TabIndex = 1;
            this.txt_envioSleep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 53);
            this.label25.Name = "label25";
            this.label25.TabIndex = 2;
            this.label25.Text = "Intervalo:";
            // 
            // txt_intervaloSleep
            // 
            this.txt_intervaloSleep.Location = new System.Drawing.Point(160, 50);
            this.txt_intervaloSleep.Name = "txt_intervaloSleep";
            this.txt_intervaloSleep.Size = new System.Drawing.Size(100, 20);
            this.txt_intervaloSleep.TabIndex = 3;
            this.txt_intervaloSleep.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // rb_habilitarSleep
            // 
            this.rb_habilitarSleep.AutoSize = true;
            this.rb_habilitarSleep.Location = new System.Drawing.Point(400, 22);
            this.rb_habilitarSleep.Name = "rb_habilitarSleep";
            this.rb_habilitarSleep.TabIndex = 4;
            this.rb_habilitarSleep.TabStop = true;
            this.rb_habilitarSleep.Text = "Habilitar";
            this.rb_habilitarSleep.UseVisualStyleBackColor = true;
            // 
            // rb_desabilitarSleep
            // 
            this.rb_desabilitarSleep.AutoSize = true;
            this.rb_desabilitarSleep.Location = new System.Drawing.Point(400, 47);
            this.rb_desabilitarSleep.Name = "rb_desabilitarSleep";
            this.rb_desabilitarSleep.TabIndex = 5;
            this.rb_desabilitarSleep.TabStop = true;
            this.rb_desabilitarSleep.Text = "Desabilitar";
            this.rb_desabilitarSleep.UseVisualStyleBackColor = true;
            // 
            // btn_sleep
            // 
            this.btn_sleep.Location = new System.Drawing.Point(500, 75);
            this.btn_sleep.Name = "btn_sleep";
            this.btn_sleep.Size = new System.Drawing.Size(100, 25);
            this.btn_sleep.TabIndex = 6;
            this.btn_sleep.Text = "Gravar";
            this.btn_sleep.UseVisualStyleBackColor = true;
            this.btn_sleep.Click += new System.EventHandler(this.btn_sleep_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label20);
            this.groupBox9.Controls.Add(this.txt_hodometro);
            this.groupBox9.Controls.Add(this.btn_hodometro);
            this.groupBox9.Location = new System.Drawing.Point(6, 218);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(610, 60);
            this.groupBox9.TabIndex = 2;
            this.groupBox9.Text = "Hodômetro";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 25);
            this.label20.Name = "label20";
            this.label20.TabIndex = 0;
            this.label20.Text = "Hodômetro:";
            // 
            // txt_hodometro
            // 
            this.txt_hodometro.Location = new System.Drawing.Point(160, 22);
            this.txt_hodometro.Name = "txt_hodometro";
            this.txt_hodometro.Size = new System.Drawing.Size(100, 20);
            this.txt_hodometro.TabIndex = 1;
            this.txt_hodometro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // btn_hodometro
            // 
            this.btn_hodometro.Location = new System.Drawing.Point(500, 20);
            this.btn_hodometro.Name = "btn_hodometro";
            this.btn_hodometro.Size = new System.Drawing.Size(100, 25);
            this.btn_hodometro.TabIndex = 2;
            this.btn_hodometro.Text = "Gravar";
            this.btn_hodometro.UseVisualStyleBackColor = true;
            this.btn_hodometro.Click += new System.EventHandler(this.btn_hodometro_Click);
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label21);
            this.groupBox10.Controls.Add(this.txt_velocidade);
            this.groupBox10.Controls.Add(this.label22);
            this.groupBox10.Controls.Add(this.txt_duracao);
            this.groupBox10.Controls.Add(this.btn_velocidade);
            this.groupBox10.Location = new System.Drawing.Point(6, 284);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(610, 85);
            this.groupBox10.TabIndex = 3;
            this.groupBox10.Text = "Alarme de Velocidade";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 25);
            this.label21.Name = "label21";
            this.label21.TabIndex = 0;
            this.label21.Text = "Velocidade:";
            // 
            // txt_velocidade
            // 
            this.txt_velocidade.Location = new System.Drawing.Point(160, 22);
            this.txt_velocidade.Name = "txt_velocidade";
            this.txt_velocidade.Size = new System.Drawing.Size(100, 20);
            this.txt_velocidade.TabIndex = 1;
            this.txt_velocidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 53);
            this.label22.Name = "label22";
            this.label22.TabIndex = 2;
            this.label22.Text = "Duração:";
            // 
            // txt_duracao
            // 
            this.txt_duracao.Location = new System.Drawing.Point(160, 50);
            this.txt_duracao.Name = "txt_duracao";
            this.txt_duracao.Size = new System.Drawing.Size(100, 20);
            this.txt_duracao.TabIndex = 3;
            this.txt_duracao.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // btn_velocidade
            // 
            this.btn_velocidade.Location = new System.Drawing.Point(500, 50);
            this.btn_velocidade.Name = "btn_velocidade";
            this.btn_velocidade.Size = new System.Drawing.Size(100, 25);
            this.btn_velocidade.TabIndex = 4;
            this.btn_velocidade.Text = "Gravar";
            this.btn_velocidade.UseVisualStyleBackColor = true;
            this.btn_velocidade.Click += new System.EventHandler(this.btn_velocidade_Click);
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.label32);
            this.groupBox16.Controls.Add(this.txt_horimetro);
            this.groupBox16.Controls.Add(this.btn_horimetro);
            this.groupBox16.Location = new System.Drawing.Point(6, 375);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(610, 60);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.Text = "Horímetro";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 25);
            this.label32.Name = "label32";
            this.label32.TabIndex = 0;
            this.label32.Text = "Horímetro:";
            // 
            // txt_horimetro
            // 
            this.txt_horimetro.Location = new System.Drawing.Point(160, 22);
            this.txt_horimetro.Name = "txt_horimetro";
            this.txt_horimetro.Size = new System.Drawing.Size(100, 20);
            this.txt_horimetro.TabIndex = 1;
            this.txt_horimetro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // btn_horimetro
            // 
            this.btn_horimetro.Location = new System.Drawing.Point(500, 20);
            this.btn_horimetro.Name = "btn_horimetro";
            this.btn_horimetro.Size = new System.Drawing.Size(100, 25);
            this.btn_horimetro.TabIndex = 2;
            this.btn_horimetro.Text = "Gravar";
            this.btn_horimetro.UseVisualStyleBackColor = true;
            this.btn_horimetro.Click += new System.EventHandler(this.btn_horimetro_Click);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label27);
            this.groupBox11.Controls.Add(this.cb_fila);
            this.groupBox11.Controls.Add(this.btn_filaCom);
            this.groupBox11.Location = new System.Drawing.Point(6, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(610, 60);
            this.groupBox11.TabIndex = 0;
            this.groupBox11.Text = "Fila de Comunicação";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 25);
            this.label27.Name = "label27";
            this.label27.TabIndex = 0;
            this.label27.Text = "Fila:";
            // 
            // cb_fila
            // 
            this.cb_fila.Items.AddRange(new object[] {
            "FIFO",
            "LIFO"});
            this.cb_fila.Location = new System.Drawing.Point(160, 22);
            this.cb_fila.Name = "cb_fila";
            this.cb_fila.Size = new System.Drawing.Size(100, 20);
            this.cb_fila.TabIndex = 1;
            // 
            // btn_filaCom
            // 
            this.btn_filaCom.Location = new System.Drawing.Point(500, 20);
            this.btn_filaCom.Name = "btn_filaCom";
            this.btn_filaCom.Size = new System.Drawing.Size(100, 25);
            this.btn_filaCom.TabIndex = 2;
            this.btn_filaCom.Text = "Gravar";
            this.btn_filaCom.UseVisualStyleBackColor = true;
            this.btn_filaCom.Click += new System.EventHandler(this.btn_filaCom_Click);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.txt_limiteACK);
            this.groupBox12.Controls.Add(this.label34);
            this.groupBox12.Controls.Add(this.txt_reenvioACK);
            this.groupBox12.Controls.Add(this.rb_habilitarACK);
            this.groupBox12.Controls.Add(this.rb_desabilitarACK);
            this.groupBox12.Controls.Add(this.btn_ack);
            this.groupBox12.Location = new System.Drawing.Point(6, 72);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(610, 110);
            this.groupBox12.TabIndex = 1;
            this.groupBox12.Text = "ACK";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 25);
            this.label33.Name = "label33";
            this.label33.TabIndex = 0;
            this.label33.Text = "Tempo limite:";
            // 
            // txt_limiteACK
            // 
            this.txt_limiteACK.Location = new System.Drawing.Point(160, 22);
            this.txt_limiteACK.Name = "txt_limiteACK";
            this.txt_limiteACK.Size = new System.Drawing.Size(100, 20);
            this.txt_limiteACK.TabIndex = 1;
            this.txt_limiteACK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(10, 53);
            this.label34.Name = "label34";
            this.label34.TabIndex = 2;
            this.label34.Text = "Reenvio:";
            // 
            // txt_reenvioACK
            // 
            this.txt_reenvioACK.Location = new System.Drawing.Point(160, 50);
            this.txt_reenvioACK.Name = "txt_reenvioACK";
            this.txt_reenvioACK.Size = new System.Drawing.Size(100, 20);
            this.txt_reenvioACK.TabIndex = 3;
            this.txt_reenvioACK.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // rb_habilitarACK
            // 
            this.rb_habilitarACK.AutoSize = true;
            this.rb_habilitarACK.Location = new System.Drawing.Point(400, 22);
            this.rb_habilitarACK.Name = "rb_habilitarACK";
            this.rb_habilitarACK.TabIndex = 4;
            this.rb_habilitarACK.TabStop = true;
            this.rb_habilitarACK.Text = "Habilitar";
            this.rb_habilitarACK.UseVisualStyleBackColor = true;
            // 
            // rb_desabilitarACK
            // 
            this.rb_desabilitarACK.AutoSize = true;
            this.rb_desabilitarACK.Location = new System.Drawing.Point(400, 47);
            this.rb_desabilitarACK.Name = "rb_desabilitarACK";
            this.rb_desabilitarACK.TabIndex = 5;
            this.rb_desabilitarACK.TabStop = true;
            this.rb_desabilitarACK.Text = "Desabilitar";
            this.rb_desabilitarACK.UseVisualStyleBackColor = true;
            // 
            // btn_ack
            // 
            this.btn_ack.Location = new System.Drawing.Point(500, 75);
            this.btn_ack.Name = "btn_ack";
            this.btn_ack.Size = new System.Drawing.Size(100, 25);
            this.btn_ack.TabIndex = 6;
            this.btn_ack.Text = "Gravar";
            this.btn_ack.UseVisualStyleBackColor = true;
            this.btn_ack.Click += new System.EventHandler(this.btn_ack_Click);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.label28);
            this.groupBox13.Controls.Add(this.txt_horaTCP);
            this.groupBox13.Controls.Add(this.label29);
            this.groupBox13.Controls.Add(this.txt_minutoTCP);
            this.groupBox13.Controls.Add(this.label30);
            this.groupBox13.Controls.Add(this.txt_horaSMS);
            this.groupBox13.Controls.Add(this.label31);
            this.groupBox13.Controls.Add(this.txt_minutoSMS);
            this.groupBox13.Controls.Add(this.btn_timezone);
            this.groupBox13.Location = new System.Drawing.Point(6, 188);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(610, 90);
            this.groupBox13.TabIndex = 2;
            this.groupBox13.Text = "Timezone";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 25);
            this.label28.Name = "label28";
            this.label28.TabIndex = 0;
            this.label28.Text = "Hora TCP:";
            // 
            // txt_horaTCP
            // 
            this.txt_horaTCP.Location = new System.Drawing.Point(100, 22);
            this.txt_horaTCP.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.txt_horaTCP.Name = "txt_horaTCP";
            this.txt_horaTCP.Size = new System.Drawing.Size(60, 20);
            this.txt_horaTCP.TabIndex = 1;
            this.txt_horaTCP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fusoNum);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(230, 25);
            this.label29.Name = "label29";
            this.label29.TabIndex = 2;
            this.label29.Text = "Minuto TCP:";
            // 
            // txt_minutoTCP
            // 
            this.txt_minutoTCP.Location = new System.Drawing.Point(320, 22);
            this.txt_minutoTCP.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.txt_minutoTCP.Name = "txt_minutoTCP";
            this.txt_minutoTCP.Size = new System.Drawing.Size(60, 20);
            this.txt_minutoTCP.TabIndex = 3;
            this.txt_minutoTCP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fusoNum);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(10, 55);
            this.label30.Name = "label30";
            this.label30.TabIndex = 4;
            this.label30.Text = "Hora SMS:";
            // 
            // txt_horaSMS
            // 
            this.txt_horaSMS.Location = new System.Drawing.Point(100, 52);
            this.txt_horaSMS.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.txt_horaSMS.Name = "txt_horaSMS";
            this.txt_horaSMS.Size = new System.Drawing.Size(60, 20);
            this.txt_horaSMS.TabIndex = 5;
            this.txt_horaSMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fusoNum);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(230, 55);
            this.label31.Name = "label31";
            this.label31.TabIndex = 6;
            this.label31.Text = "Minuto SMS:";
            // 
            // txt_minutoSMS
            // 
            this.txt_minutoSMS.Location = new System.Drawing.Point(320, 52);
            this.txt_minutoSMS.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.txt_minutoSMS.Name = "txt_minutoSMS";
            this.txt_minutoSMS.Size = new System.Drawing.Size(60, 20);
            this.txt_minutoSMS.TabIndex = 7;
            this.txt_minutoSMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fusoNum);
            // 
            // btn_timezone
            // 
            this.btn_timezone.Location = new System.Drawing.Point(500, 55);
            this.btn_timezone.Name = "btn_timezone";
            this.btn_timezone.Size = new System.Drawing.Size(100, 25);
            this.btn_timezone.TabIndex = 8;
            this.btn_timezone.Text = "Gravar";
            this.btn_timezone.UseVisualStyleBackColor = true;
            this.btn_timezone.Click += new System.EventHandler(this.btn_timezone_Click);
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.rb_semFuncao);
            this.groupBox14.Controls.Add(this.rb_comFuncao);
            this.groupBox14.Controls.Add(this.rb_mobicom);
            this.groupBox14.Controls.Add(this.btn_protocolo);
            this.groupBox14.Location = new System.Drawing.Point(6, 284);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(610, 110);
            this.groupBox14.TabIndex = 3;
            this.groupBox14.Text = "Protocolo";
            // 
            // rb_semFuncao
            // 
            this.rb_semFuncao.AutoSize = true;
            this.rb_semFuncao.Location = new System.Drawing.Point(10, 22);
            this.rb_semFuncao.Name = "rb_semFuncao";
            this.rb_semFuncao.TabIndex = 0;
            this.rb_semFuncao.TabStop = true;
            this.rb_semFuncao.Text = "Sem função";
            this.rb_semFuncao.UseVisualStyleBackColor = true;
            // 
            // rb_comFuncao
            // 
            this.rb_comFuncao.AutoSize = true;
            this.rb_comFuncao.Location = new System.Drawing.Point(10, 47);
            this.rb_comFuncao.Name = "rb_comFuncao";
            this.rb_comFuncao.TabIndex = 1;
            this.rb_comFuncao.TabStop = true;
            this.rb_comFuncao.Text = "Com função";
            this.rb_comFuncao.UseVisualStyleBackColor = true;
            // 
            // rb_mobicom
            // 
            this.rb_mobicom.AutoSize = true;
            this.rb_mobicom.Location = new System.Drawing.Point(10, 72);
            this.rb_mobicom.Name = "rb_mobicom";
            this.rb_mobicom.TabIndex = 2;
            this.rb_mobicom.TabStop = true;
            this.rb_mobicom.Text = "Outros";
            this.rb_mobicom.UseVisualStyleBackColor = true;
            // 
            // btn_protocolo
            // 
            this.btn_protocolo.Location = new System.Drawing.Point(500, 75);
            this.btn_protocolo.Name = "btn_protocolo";
            this.btn_protocolo.Size = new System.Drawing.Size(100, 25);
            this.btn_protocolo.TabIndex = 3;
            this.btn_protocolo.Text = "Gravar";
            this.btn_protocolo.UseVisualStyleBackColor = true;
            this.btn_protocolo.Click += new System.EventHandler(this.btn_protocolo_Click);
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label35);
            this.groupBox15.Controls.Add(this.txt_limiarShake);
            this.groupBox15.Controls.Add(this.label36);
            this.groupBox15.Controls.Add(this.txt_temposShake);
            this.groupBox15.Controls.Add(this.btn_shake);
            this.groupBox15.Location = new System.Drawing.Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(610, 85);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.Text = "Shake";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(10, 25);
            this.label35.Name = "label35";
            this.label35.TabIndex = 0;
            this.label35.Text = "Limiar do alarme:";
            // 
            // txt_limiarShake
            // 
            this.txt_limiarShake.Location = new System.Drawing.Point(160, 22);
            this.txt_limiarShake.Name = "txt_limiarShake";
            this.txt_limiarShake.Size = new System.Drawing.Size(100, 20);
            this.txt_limiarShake.TabIndex = 1;
            this.txt_limiarShake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(10, 53);
            this.label36.Name = "label36";
            this.label36.TabIndex = 2;
            this.label36.Text = "Vibrações:";
            // 
            // txt_temposShake
            // 
            this.txt_temposShake.Location = new System.Drawing.Point(160, 50);
            this.txt_temposShake.Name = "txt_temposShake";
            this.txt_temposShake.Size = new System.Drawing.Size(100, 20);
            this.txt_temposShake.TabIndex = 3;
            this.txt_temposShake.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textNum);
            // 
            // btn_shake
            // 
            this.btn_shake.Location = new System.Drawing.Point(500, 50);
            this.btn_shake.Name = "btn_shake";
            this.btn_shake.Size = new System.Drawing.Size(100, 25);
            this.btn_shake.TabIndex = 4;
            this.btn_shake.Text = "Gravar";
            this.btn_shake.UseVisualStyleBackColor = true;
            this.btn_shake.Click += new System.EventHandler(this.btn_shake_Click);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.ckb_extensao);
            this.groupBox18.Controls.Add(this.btn_extensao);
            this.groupBox18.Location = new System.Drawing.Point(6, 97);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(610, 60);
            this.groupBox18.TabIndex = 1;
            this.groupBox18.Text = "Extensão";
            // 
            // ckb_extensao
            // 
            this.ckb_extensao.AutoSize = true;
            this.ckb_extensao.Location = new System.Drawing.Point(10, 24);
            this.ckb_extensao.Name = "ckb_extensao";
            this.ckb_extensao.TabIndex = 0;
            this.ckb_extensao.Text = "Habilitar extensão";
            this.ckb_extensao.UseVisualStyleBackColor = true;
            // 
            // btn_extensao
            // 
            this.btn_extensao.Location = new System.Drawing.Point(500, 20);
            this.btn_extensao.Name = "btn_extensao";
            this.btn_extensao.Size = new System.Drawing.Size(100, 25);
            this.btn_extensao.TabIndex = 1;
            this.btn_extensao.Text = "Gravar";
            this.btn_extensao.UseVisualStyleBackColor = true;
            this.btn_extensao.Click += new System.EventHandler(this.btn_extensao_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label38);
            this.groupBox19.Controls.Add(this.rb_gps);
            this.groupBox19.Controls.Add(this.rb_gsensor);
            this.groupBox19.Controls.Add(this.label39);
            this.groupBox19.Controls.Add(this.txt_sensor);
            this.groupBox19.Controls.Add(this.label40);
            this.groupBox19.Controls.Add(this.label41);
            this.groupBox19.Controls.Add(this.label42);
            this.groupBox19.Controls.Add(this.label43);
            this.groupBox19.Controls.Add(this.btn_telemetria);
            this.groupBox19.Location = new System.Drawing.Point(6, 163);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(610, 190);
            this.groupBox19.TabIndex = 2;
            this.groupBox19.Text = "Telemetria";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 25);
            this.label38.Name = "label38";
            this.label38.TabIndex = 0;
            this.label38.Text = "Tipo de telemetria:";
            // 
            // rb_gps
            // 
            this.rb_gps.AutoSize = true;
            this.rb_gps.Location = new System.Drawing.Point(160, 23);
            this.rb_gps.Name = "rb_gps";
            this.rb_gps.TabIndex = 1;
            this.rb_gps.TabStop = true;
            this.rb_gps.Text = "GPS";
            this.rb_gps.UseVisualStyleBackColor = true;
            // 
            // rb_gsensor
            // 
            this.rb_gsensor.AutoSize = true;
            this.rb_gsensor.Location = new System.Drawing.Point(280, 23);
            this.rb_gsensor.Name = "rb_gsensor";
            this.rb_gsensor.TabIndex = 2;
            this.rb_gsensor.TabStop = true;
            this.rb_gsensor.Text = "G-Sensor";
            this.rb_gsensor.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 55);
            this.label39.Name = "label39";
            this.label39.TabIndex = 3;
            this.label39.Text = "Parâmetros:";
            // 
            // txt_sensor
            // 
            this.txt_sensor.Location = new System.Drawing.Point(160, 52);
            this.txt_sensor.Name = "txt_sensor";
            this.txt_sensor.Size = new System.Drawing.Size(250, 20);
            this.txt_sensor.TabIndex = 4;
            this.txt_sensor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_sensor_KeyPress);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(160, 80);
            this.label40.Name = "label40";
            this.label40.TabIndex = 5;
            this.label40.Text = "Variação de velocidade e de ângulo,";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(160, 100);
            this.label41.Name = "label41";
            this.label41.TabIndex = 6;
            this.label41.Text = "tempo de fusão e último tempo,";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(160, 120);
            this.label42.Name = "label42";
            this.label42.TabIndex = 7;
            this.label42.Text = "linha reta e curva acentuada,";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(160, 140);
            this.label43.Name = "label43";
            this.label43.TabIndex = 8;
            this.label43.Text = "separados por vírgula (ex.: 50,50,50,60,30,30).";
            // 
            // btn_telemetria
            // 
            this.btn_telemetria.Location = new System.Drawing.Point(500, 155);
            this.btn_telemetria.Name = "btn_telemetria";
            this.btn_telemetria.Size = new System.Drawing.Size(100, 25);
            this.btn_telemetria.TabIndex = 9;
            this.btn_telemetria.Text = "Gravar";
            this.btn_telemetria.UseVisualStyleBackColor = true;
            this.btn_telemetria.Click += new System.EventHandler(this.btn_telemetria_Click);
            // 
            // tmrInicial
            // 
            this.tmrInicial.Interval = 300;
            this.tmrInicial.Tick += new System.EventHandler(this.tmrInicial_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrConfig
            // 
            this.tmrConfig.Interval = 200;
            this.tmrConfig.Tick += new System.EventHandler(this.tmrConfig_Tick);
            // 
            // tmrHorario
            // 
            this.tmrHorario.Enabled = true;
            this.tmrHorario.Interval = 1000;
            this.tmrHorario.Tick += new System.EventHandler(this.tmrHorario_Tick);
            // 
            // tmrFabrica
            // 
            this.tmrFabrica.Interval = 400;
            this.tmrFabrica.Tick += new System.EventHandler(this.tmrFabrica_Tick);
            // 
            // setConfig
            // 
            this.setConfig.Interval = 400;
            this.setConfig.Tick += new System.EventHandler(this.setConfig_Tick);
            // 
            // tmrStatus
            // 
            this.tmrStatus.Interval = 1000;
            this.tmrStatus.Tick += new System.EventHandler(this.tmrStatus_Tick);
            // 
            // tmrTele
            // 
            this.tmrTele.Interval = 400;
            this.tmrTele.Tick += new System.EventHandler(this.tmrTele_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // serialPort
            // 
            this.serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_DataReceived);
            // 
            // G109
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1100, 700);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupBox6);
            this.Name = "G109";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LeitorCom - Configurador G109";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.G109_FormClosing);
            this.Load += new System.EventHandler(this.G109_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_conected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcb_desconected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horaTCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minutoTCP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_horaSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt_minutoSMS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
