/*
 * A Windows Forms window that opens a serial port to a device, shows the text it sends, and lets
 * the user send raw text back. The connect button does not open or close the port itself: it
 * starts tmrInicial. The first tick of tmrInicial either opens the port with the chosen name and
 * baud rate, or tears the session down and resets the form. The next tick re-enables the button
 * and stops the timer. Incoming data reaches receberDados on the UI thread by two routes, the
 * DataReceived event and the timer1 poll, and both drain the same buffer. portOpened and
 * portClosed switch one shared set of controls in opposite directions.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LeitorCom
{
    public partial class G109 : Form
    {
        /// <summary>
        /// The connect path sets this to 99 on each successful open, unless it already holds
        /// exactly 100, in which case it is kept.
        /// </summary>
        private int tempo = 99;
        private int SetTempo = 12;
        private int ticksLeitura = 0;
        /// <summary>
        /// The disconnect path puts this back to 20.
        /// </summary>
        private int time = 20;
        /// <summary>
        /// A countdown that lets tmrInicial do real work only on the first tick after a click. The
        /// click sets it to 7. That tick either succeeds or fails and then decrements it (to 6), or
        /// it disconnects, which sets it to 5 before the decrement (to 4). On the following tick
        /// neither 6 nor 4 matches 7 or 5, so the button comes back and the timer stops.
        /// </summary>
        private int TempoInicial = 7;
        private int configFabrica = 50;
        private int telemetria = 5;
        /// <summary>
        /// A single port object reused for every session. Each connect sets PortName and BaudRate
        /// again while it is closed, which SerialPort requires, because changing PortName on an
        /// open port throws.
        /// </summary>
        readonly private SerialPort serialPort = new SerialPort();

        /// <summary>
        /// The control fields below have no initializer, so they stay null until
        /// InitializeComponent assigns them in the constructor.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label label12;
        private Timer tmrConfig;
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;
        private TextBox txt_leitorSerial;
        private Timer tmrHorario;
        private Button btn_resetarFabrica;
        private Button btn_reiniciarRastreador;
        private Label lbl_data;
        private Panel panel2;
        private Button btn_pausarDisplay;
        private ImageList imageList1;
        private Button btn_salvarDisplay;
        private Button btn_limparDisplay;
        private Button btn_salvarPerfil;
        private Label label15;
        private Button btn_lerConfig;
        private Button btn_setConfig;
        public TextBox txt_perfil;
        private GroupBox groupBox7;
        private Button btn_perfil;
        private Button btn_sleep;
        private Label label14;
        private Timer tmrFabrica;
        private TextBox txt_servidor;
        private Label label26;
        private TextBox txt_sinal;
        private Label label23;
        private Label label19;
        private GroupBox groupBox8;
        private TextBox txt_imeiRastreador;
        private Label label24;
        private GroupBox groupBox11;
        private TabPage tabPage1;
        private GroupBox groupBox1;
        private Button btn_ip;
        private TextBox txt_porta;
        private Label label3;
        private Label label4;
        private TextBox txt_ip;
        private GroupBox groupBox9;
        private TextBox txt_hodometro;
        private Label label20;
        private Button btn_hodometro;
        private GroupBox groupBox2;
        private TextBox txt_senha;
        private Label label7;
        private Button btn_apn;
        private TextBox txt_login;
        private TextBox txt_apn;
        private Label label5;
        private Label label6;
        private GroupBox groupBox10;
        private Button btn_velocidade;
        private TextBox txt_duracao;
        private Label label21;
        private Label label22;
        private TextBox txt_velocidade;
        private GroupBox groupBox3;
        private Label label11;
        private TextBox txt_angulo;
        private Button btn_comunicação;
        private Label label8;
        private Label label10;
        private Label label9;
        private TextBox txt_tempoMovimento;
        private TextBox txt_tempoParado;
        private GroupBox groupBox4;
        private Button btn_tipoIgnicao;
        private ComboBox cb_travaPosicao;
        private ComboBox cb_tipoIgnicao;
        private Label label18;
        private Label label13;
        private GroupBox groupBox5;
        private TextBox txt_envioSleep;
        private TabPage tabPage2;
        private TabControl tabControl1;
        private Label label17;
        private TextBox txt_sn;
        private Label label16;
        private PictureBox pcb_conected;
        private PictureBox pcb_desconected;
        private TextBox txt_firmware;
        private Button btn_att_portas;
        private TextBox txt_enviar;
        private PictureBox pictureBox1;
        private ComboBox cb_porta;
        private Label label1;
        private Label label2;
        private ComboBox cb_baudrate;
        private Button btn_enviar;
        private Panel panel1;
        private Timer tmrInicial;
        private Timer timer1;
        private GroupBox groupBox6;
        private Button btn_openPort;
        private TabPage tabPage3;
        private GroupBox groupBox17;
        private GroupBox groupBox13;
        private GroupBox groupBox15;
        private GroupBox groupBox14;
        private GroupBox groupBox12;
        private RadioButton rb_tcp;
        private RadioButton rb_udp;
        private RadioButton rb_habilitarSleep;
        private RadioButton rb_desabilitarSleep;
        private Label label25;
        private TextBox txt_intervaloSleep;
        private RadioButton rb_comFuncao;
        private RadioButton rb_semFuncao;
        private RadioButton rb_mobicom;
        private Button btn_protocolo;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Button btn_timezone;
        private Button btn_shake;
        private Button btn_ack;
        private Button btn_filaCom;
        private Label label27;
        private ComboBox cb_fila;
        private GroupBox groupBox16;
        private TextBox txt_horimetro;
        private Label label32;
        private Button btn_horimetro;
        private Label label34;
        private TextBox txt_reenvioACK;
        private Label label33;
        private TextBox txt_limiteACK;
        private RadioButton rb_desabilitarACK;
        private RadioButton rb_habilitarACK;
        private TextBox txt_temposShake;
        private TextBox txt_limiarShake;
        private Label label36;
        private Label label35;
        private GroupBox groupBox18;
        private Button btn_extensao;
        private CheckBox ckb_extensao;
        private Timer setConfig;
        private Timer tmrStatus;
        /// <summary>
        /// The hint text for this tooltip is attached to txt_sinal in G109_Load.
        /// </summary>
        private ToolTip POPSINAL;
        private TextBox txt_socket;
        private TextBox txt_potencia;
        private Label label37;
        private TabPage tabPage4;
        private GroupBox groupBox19;
        private Button btn_telemetria;
        private Label label38;
        private Label label39;
        private TextBox txt_sensor;
        private Label label42;
        private Label label41;
        private Label label40;
        private RadioButton rb_gsensor;
        private RadioButton rb_gps;
        private Timer tmrTele;
        private Label label43;
        private NumericUpDown txt_horaTCP;
        private NumericUpDown txt_minutoSMS;
        private NumericUpDown txt_horaSMS;
        private NumericUpDown txt_minutoTCP;

        public G109()
        {
            // This must run first, because every handler in the class reads control fields that it
            // assigns.
            InitializeComponent();
        }

        private void G109_Load(object sender, EventArgs e)
        {
            // The port list is filled before portClosed runs, so the selection controls that
            // portClosed enables already hold the current port names.
            CBPortas();
            portClosed();
            // The instance is discarded at once, so only the side effects of its constructor carry
            // forward.
            _ = new @global();
            // The hint gives the signal ranges 0–20 and 20–32, in the same units the txt_sinal box
            // displays.
            POPSINAL.SetToolTip(txt_sinal, "0-20:Sinal Fraco e 20-32:Sinal Bom");
        }

        private void CBPortas()
        {
            // Clearing first keeps the list from gaining duplicates when the refresh button calls
            // this again.
            cb_porta.Items.Clear();

            string[] ports = SerialPort.GetPortNames();

            foreach (string port in ports)
            {
                cb_porta.Items.Add(port);
            }

            // This needs at least eight entries in cb_baudrate, or setting the index throws. The
            // chosen item's text is later parsed with int.Parse as the baud rate.
            cb_baudrate.SelectedIndex = 7;
        }

        private void ClearConfig()
        {
            txt_enviar.Clear();
            txt_perfil.Clear();
            txt_tempoMovimento.Clear();
            txt_tempoParado.Clear();
            txt_angulo.Clear();
            txt_envioSleep.Clear();
            txt_intervaloSleep.Clear();
            rb_desabilitarSleep.Checked = false;
            rb_habilitarSleep.Checked = false;
            txt_ip.Clear();
            txt_porta.Clear();
            rb_udp.Checked = false;
            rb_tcp.Checked = false;
            txt_apn.Clear();
            txt_login.Clear();
            txt_senha.Clear();
            txt_firmware.Clear();
            txt_sn.Clear();
            // The combo boxes are blanked with a single space rather than an empty string, so
            // their Text is never empty after a reset.
            cb_tipoIgnicao.Text = " ";
            cb_travaPosicao.Text = " ";
            txt_velocidade.Clear();
            txt_duracao.Clear();
            txt_hodometro.Clear();
            cb_fila.Text = " ";
            txt_limiteACK.Clear();
            txt_reenvioACK.Clear();
            rb_desabilitarACK.Checked = false;
            rb_habilitarACK.Checked = false;
            // Resetting the NumericUpDown values to 0 relies on each control's Minimum allowing 0.
            txt_horaSMS.Value = 0;
            txt_minutoSMS.Value = 0;
            txt_horaTCP.Value = 0;
            txt_minutoTCP.Value = 0;
            rb_comFuncao.Checked = false;
            rb_semFuncao.Checked = false;
            rb_mobicom.Checked = false;
            ckb_extensao.Checked = false;
            txt_limiarShake.Clear();
            txt_temposShake.Clear();
            txt_horimetro.Clear();
            txt_potencia.Clear();
            txt_imeiRastreador.Clear();
            txt_socket.Clear();
            txt_sinal.Clear();
            txt_servidor.Clear();
            txt_sensor.Clear();
            rb_gps.Checked = false;
            rb_gsensor.Checked = false;
        }

        /// <summary>
        /// Mirrors portClosed control for control. The port selector and refresh button are
        /// disabled here and enabled there, so the port cannot be changed while a session is open.
        /// </summary>
        private void portOpened()
        {
            btn_pausarDisplay.Enabled = true;
            btn_salvarDisplay.Enabled = true;
            btn_limparDisplay.Enabled = true;
            btn_enviar.Enabled = true;
            txt_enviar.Enabled = true;
            txt_hodometro.Enabled = true;
            btn_hodometro.Enabled = true;
            btn_perfil.Enabled = true;
            btn_lerConfig.Enabled = true;
            btn_setConfig.Enabled = true;
            txt_perfil.Enabled = true;
            btn_salvarPerfil.Enabled = true;
            btn_att_portas.Enabled = false;
            cb_porta.Enabled = false;
            pcb_conected.Visible = true;
            pcb_desconected.Visible = false;
            btn_comunicação.Enabled = true;
            txt_tempoMovimento.Enabled = true;
            txt_tempoParado.Enabled = true;
            txt_angulo.Enabled = true;
            btn_tipoIgnicao.Enabled = true;
            cb_tipoIgnicao.Enabled = true;
            cb_travaPosicao.Enabled = true;
            btn_sleep.Enabled = true;
            txt_envioSleep.Enabled = true;
            txt_intervaloSleep.Enabled = true;
            rb_habilitarSleep.Enabled = true;
            rb_desabilitarSleep.Enabled = true;
            txt_ip.Enabled = true;
            txt_porta.Enabled = true;
            btn_ip.Enabled = true;
            rb_tcp.Enabled = true;
            rb_udp.Enabled = true;
            txt_apn.Enabled = true;
            txt_login.Enabled = true;
            txt_senha.Enabled = true;
            btn_apn.Enabled = true;
            txt_velocidade.Enabled = true;
            txt_duracao.Enabled = true;
            btn_velocidade.Enabled = true;
            btn_resetarFabrica.Enabled = true;
            btn_reiniciarRastreador.Enabled = true;
            txt_hodometro.Enabled = true;
            btn_hodometro.Enabled = true;
            cb_fila.Enabled = true;
            btn_filaCom.Enabled = true;
            txt_limiteACK.Enabled = true;
            txt_reenvioACK.Enabled = true;
            rb_desabilitarACK.Enabled = true;
            rb_habilitarACK.Enabled = true;
            btn_ack.Enabled = true;
            txt_horaSMS.Enabled = true;
            txt_minutoSMS.Enabled = true;
            txt_horaTCP.Enabled = true;
            txt_minutoTCP.Enabled = true;
            btn_timezone.Enabled = true;
            rb_comFuncao.Enabled = true;
            rb_semFuncao.Enabled = true;
            rb_mobicom.Enabled = true;
            btn_protocolo.Enabled = true;
            ckb_extensao.Enabled = true;
            btn_extensao.Enabled = true;
            txt_limiarShake.Enabled = true;
            txt_temposShake.Enabled = true;
            btn_shake.Enabled = true;
            txt_horimetro.Enabled = true;
            btn_horimetro.Enabled = true;
            txt_sensor.Enabled = true;
            btn_telemetria.Enabled = true;
        }

        private void portClosed()
        {
            // btn_openPort is never touched here, because tmrInicial alone controls its enabled
            // state.
            btn_pausarDisplay.Enabled = false;
            btn_salvarDisplay.Enabled = false;
            btn_limparDisplay.Enabled = false;
            btn_enviar.Enabled = false;
            txt_enviar.Enabled = false;
            btn_perfil.Enabled = false;
            btn_lerConfig.Enabled = false;
            btn_setConfig.Enabled = false;
            txt_perfil.Enabled = false;
            btn_salvarPerfil.Enabled = false;
            btn_att_portas.Enabled = true;
            cb_porta.Enabled = true;
            pcb_conected.Visible = false;
            pcb_desconected.Visible = true;
            btn_comunicação.Enabled = false;
            txt_tempoMovimento.Enabled = false;
            txt_tempoParado.Enabled = false;
            txt_angulo.Enabled = false;
            btn_tipoIgnicao.Enabled = false;
            cb_tipoIgnicao.Enabled = false;
            cb_travaPosicao.Enabled = false;
            btn_sleep.Enabled = false;
            txt_envioSleep.Enabled = false;
            txt_intervaloSleep.Enabled = false;
            rb_habilitarSleep.Enabled = false;
            rb_desabilitarSleep.Enabled = false;
            txt_ip.Enabled = false;
            txt_porta.Enabled = false;
            btn_ip.Enabled = false;
            rb_tcp.Enabled = false;
            rb_udp.Enabled = false;
            txt_apn.Enabled = false;
            txt_login.Enabled = false;
            txt_senha.Enabled = false;
            btn_apn.Enabled = false;
            txt_velocidade.Enabled = false;
            txt_duracao.Enabled = false;
            btn_velocidade.Enabled = false;
            btn_resetarFabrica.Enabled = false;
            btn_reiniciarRastreador.Enabled = false;
            txt_hodometro.Enabled = false;
            btn_hodometro.Enabled = false;
            cb_fila.Enabled = false;
            btn_filaCom.Enabled = false;
            txt_limiteACK.Enabled = false;
            txt_reenvioACK.Enabled = false;
            rb_desabilitarACK.Enabled = false;
            rb_habilitarACK.Enabled = false;
            btn_ack.Enabled = false;
            txt_horaSMS.Enabled = false;
            txt_minutoSMS.Enabled = false;
            txt_horaTCP.Enabled = false;
            txt_minutoTCP.Enabled = false;
            btn_timezone.Enabled = false;
            rb_comFuncao.Enabled = false;
            rb_semFuncao.Enabled = false;
            rb_mobicom.Enabled = false;
            btn_protocolo.Enabled = false;
            ckb_extensao.Enabled = false;
            btn_extensao.Enabled = false;
            txt_limiarShake.Enabled = false;
            txt_temposShake.Enabled = false;
            btn_shake.Enabled = false;
            txt_horimetro.Enabled = false;
            btn_horimetro.Enabled = false;
            txt_sensor.Enabled = false;
            btn_telemetria.Enabled = false;
        }

        /// <summary>
        /// Re-arming the countdown to 7 makes the next tmrInicial tick take the
        /// connect-or-disconnect branch, whatever value an earlier run left behind.
        /// </summary>
        private void btn_openPort_Click(object sender, EventArgs e)
        {
            if (TempoInicial != 7)
            {
                TempoInicial = 7;
            }

            tmrInicial.Enabled = true;
        }

        private void tmrInicial_Tick(object sender, EventArgs e)
        {
            // The button is disabled for exactly one timer interval, from this tick until the
            // next, which stops a second click from overlapping the open or close.
            if (TempoInicial == 7)
            {
                btn_openPort.Enabled = false;

                try
                {
                    // The teardown runs on the caption alone, even if the port is no longer open.
                    if (btn_openPort.Text == "Desconectar")
                    {
                        // The status timer and the poll timer are stopped around Close, so neither
                        // keeps firing against a closed session.
                        tmrStatus.Enabled = false;
                        serialPort.Close();
                        timer1.Stop();
                        // "pausar.png" is an ImageList key, and this restores the pause button to
                        // its unpaused look for the next session.
                        btn_pausarDisplay.ImageKey = "pausar.png";
                        btn_pausarDisplay.Text = "Pausar";
                        btn_openPort.Text = "Conectar";
                        portClosed();
                        txt_leitorSerial.Clear();
                        ClearConfig();
                        // Setting 5 here, then applying the decrement at the end of the tick,
                        // leaves 4. The next tick then falls into the branch that restores the
                        // button and stops this timer.
                        TempoInicial = 5;
                        time = 20;
                        tmrConfig.Enabled = false;
                    }
                    else
                    {
                        // The caption is the only record of connection state. It is switched to
                        // "Desconectar" only after Open succeeds, so a failed open leaves it at
                        // "Conectar".
                        if (btn_openPort.Text == "Conectar")
                        {
                            btn_openPort.Enabled = false;
                            serialPort.PortName = cb_porta.Text;
                            // An empty or non-numeric baud rate text throws here, before Open, and
                            // is handled by the same catch as a failed open.
                            serialPort.BaudRate = int.Parse(cb_baudrate.Text);
                            // Parity and StopBits are left at their SerialPort defaults.
                            // ReadTimeout is in milliseconds, so this is two seconds.
                            serialPort.DataBits = 8;
                            serialPort.ReadTimeout = 2000;
                            serialPort.Open();
                            btn_openPort.Text = "Desconectar";
                            // The poll starts only after Open succeeds, so its IsOpen check passes
                            // from the first tick.
                            timer1.Start();

                            if (tempo != 100)
                            {
                                tempo = 99;
                            }

                            tmrConfig.Enabled = true;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception, whatever its cause, lands here and shows the same "port not
                    // selected" message. The timer is stopped at once, so the one-tick re-enable
                    // path is bypassed and the button is restored directly.
                    btn_openPort.Enabled = true;
                    btn_att_portas.Enabled = true;
                    tmrInicial.Enabled = false;

                    MessageBox.Show("Porta não selecionada.");
                    // Close is called even when Open never succeeded, returning the object to a
                    // closed state so PortName can be set on the next attempt.
                    serialPort.Close();
                    timer1.Stop();
                }
            }
            else
            {
                if (TempoInicial != 5)
                {
                    btn_openPort.Enabled = true;
                    tmrInicial.Enabled = false;
                    TempoInicial = 5;
                }
            }

            // This runs on every tick, including the failure path. After a failed connect the
            // value is 6, and the next click sets it back to 7.
            TempoInicial--;
        }

        private void btn_att_portas_Click(object sender, EventArgs e)
        {
            // This lets the user pick up ports plugged in after the form loaded. It also resets
            // the baud rate choice to index 7.
            CBPortas();
        }

        private void receberDados(object sender, EventArgs e)
        {
            // ReadExisting removes whatever it returns from the buffer. Whichever of the two
            // routes runs first takes the data, and a later call gets an empty string, which fails
            // the check below and appends nothing.
            string r = serialPort.ReadExisting();

            // Chunks without "(" are consumed but not shown. A reply split across two reads shows
            // only the part that contains "(", and each kept chunk gets its own CRLF, even
            // mid-message.
            if (r.Contains("("))
            {
                txt_leitorSerial.AppendText(r + "\r\n");
            }
        }

        private void serialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // SerialPort raises DataReceived on a worker thread, so the call is marshalled to the
            // UI thread before the text box is touched. Invoke blocks this thread until
            // receberDados finishes.
            this.Invoke(new EventHandler(receberDados));
        }

        /// <summary>
        /// This polls from the UI thread alongside the DataReceived event, and Invoke from the UI
        /// thread runs the handler inline. The IsOpen check skips ticks that arrive after the port
        /// closed; the BytesToRead check skips ticks with nothing buffered, since under Mono
        /// ReadExisting on an empty buffer waits out ReadTimeout and throws.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (serialPort.IsOpen == true && serialPort.BytesToRead > 0)
            {
                this.Invoke(new EventHandler(receberDados));
            }
        }

        private void G109_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The controls are reset only if a session was open. Close runs last, after the UI has
            // been cleared.
            if (serialPort.IsOpen == true)
            {
                portClosed();
                ClearConfig();
                serialPort.Close();
            }
            GC.Collect();
        }

        private void btn_enviar_Click(object sender, EventArgs e)
        {
            if (txt_enviar.Text != "")
            {
                // The text is sent exactly as typed, with no line terminator added and the box not
                // cleared. SerialPort encodes it with its Encoding, ASCII by default, so
                // characters outside ASCII are replaced.
                serialPort.Write(txt_enviar.Text);
            }
        }

        private void txt_enviar_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter sends the same text as the send button. Any other key just edits the box, and
            // an empty box sends nothing.
            if (e.KeyCode == Keys.Enter)
            {
                if (txt_enviar.Text != "")
                {
                    serialPort.Write(txt_enviar.Text);
                }
            }
        }
    }
}
