/*
 * Lets the user configure a serial-attached device, load and save its settings as an XML profile,
 * and watch its status. The direct-send button handlers read form controls and write parenthesized
 * text commands such as "(mile,1,...)" to serialPort, returning silently when the port is closed.
 * Telemetry goes out in two steps, with tmrTele counting the shared telemetria field down from 5.
 * btn_perfil_Click fills the controls from an XML file, and btn_salvarPerfil_Click collects them
 * back using the same keyword strings for radio choices and hands them to getxml. tmrStatus_Tick
 * sends three query commands in a repeating cycle through the shared time counter, while
 * txt_leitorSerial_TextChanged rescans that text box on every change and turns power, signal,
 * server and socket fields into readable status text.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace LeitorCom
{
public partial class G109 : Form
{
        /// <summary>
        /// Sends both schedule times in one command, with hour and minute joined by a colon. TCP 3
        /// and 00 with SMS 4 and 30 give "(timezone,1,3:00,4:30)". The boxes are sent as typed,
        /// with no range check.
        /// </summary>
        private void btn_timezone_Click(object sender, EventArgs e)
        {
            // A closed port ends the click with no prompt, before any box is looked at.
            if (!serialPort.IsOpen)
            {
                return;
            }
            string horaTCP = "";
            string minutoTCP = "";
            string horaSMS = "";
            string minutoSMS = "";
            // Each empty box shows its own prompt and the checks go on, so two empty boxes show
            // two prompts and then the final one below. Nothing is sent until all four boxes hold
            // text.
            if (txt_horaTCP.Text != "")
            {
                horaTCP = txt_horaTCP.Text;
            }
            else
            {
                MessageBox.Show("Favor marcar a hora da configuração TCP.");
            }
            if (txt_minutoTCP.Text != "")
            {
                minutoTCP = txt_minutoTCP.Text;
            }
            else
            {
                MessageBox.Show("Favor marcar o minuto da configuração TCP.");
            }
            if (txt_horaSMS.Text != "")
            {
                horaSMS = txt_horaSMS.Text;
            }
            else
            {
                MessageBox.Show("Favor marcar a hora da configuração SMS.");
            }
            if (txt_minutoSMS.Text != "")
            {
                minutoSMS = txt_minutoSMS.Text;
            }
            else
            {
                MessageBox.Show("Favor marcar o minuto da configuração SMS.");
            }
            if (horaTCP != "" && minutoTCP != "" && horaSMS != "" && minutoSMS != "")
            {
                // The literal "1" after the command word appears in every setting command this
                // file writes, from timezone through driver.
                serialPort.Write("(timezone,1," + horaTCP + ":" + minutoTCP + "," + horaSMS + ":" + minutoSMS + ")");
            }
            else
            {
                MessageBox.Show("Favor informar todas as configurações do timezone.");
            }
        }

        /// <summary>
        /// Maps the checked radio button to a code, testing rb_comFuncao, then rb_semFuncao, then
        /// rb_mobicom, so the first checked one decides. For example, rb_comFuncao sends
        /// "(protocol,1,6)". With none checked, nothing is written and the prompt is shown.
        /// </summary>
        private void btn_protocolo_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            string codigo = "";
            if (rb_comFuncao.Checked)
            {
                codigo = "6";
            }
            else if (rb_semFuncao.Checked)
            {
                codigo = "0";
            }
            else if (rb_mobicom.Checked)
            {
                codigo = "1";
            }
            if (codigo != "")
            {
                serialPort.Write("(protocol,1," + codigo + ")");
            }
            else
            {
                MessageBox.Show("Favor marcar o tipo de protocolo será utilizado.");
            }
        }

        /// <summary>
        /// Sends the txt_hodometro text unchanged, so 12345 becomes "(mile,1,12345)". An empty box
        /// only shows the prompt.
        /// </summary>
        private void btn_hodometro_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            if (txt_hodometro.Text != "")
            {
                serialPort.Write("(mile,1," + txt_hodometro.Text + ")");
                return;
            }
            MessageBox.Show("Favor marcar o valor do hodometro.");
        }

        /// <summary>
        /// Same pattern as btn_hodometro_Click: txt_horimetro text 250 is sent as
        /// "(acchours,1,250)", and an empty box only shows the prompt.
        /// </summary>
        private void btn_horimetro_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            if (txt_horimetro.Text != "")
            {
                serialPort.Write("(acchours,1," + txt_horimetro.Text + ")");
                return;
            }
            MessageBox.Show("Favor marcar o valor do horimetro.");
        }

        /// <summary>
        /// Starts the two-step telemetry send run by tmrTele_Tick. Setting telemetria to 5 restarts
        /// a countdown already under way. The port is not checked here, and SerialPort.Write throws
        /// on a closed port, so that case surfaces as the error message in the tick.
        /// </summary>
        private void btn_telemetria_Click(object sender, EventArgs e)
        {
            if (telemetria != 5)
            {
                telemetria = 5;
            }
            tmrTele.Enabled = true;
        }

        /// <summary>
        /// Each tick lowers telemetria by one: at 4 the drive-type command goes out, at 2 the
        /// driver values, and at 0 the timer stops. Starting from 5, the ticks run 4, 3, 2, so with
        /// a valid txt_sensor the run ends on the third tick, when the driver send sets the count
        /// to 0.
        /// </summary>
        private void tmrTele_Tick(object sender, EventArgs e)
        {
            try
            {
                telemetria--;
                if (telemetria == 4)
                {
                    // rb_gps sends a three-field command and rb_gsensor a four-field one. With
                    // neither checked, no drive-type command is sent, but the countdown goes on.
                    if (rb_gps.Checked)
                    {
                        serialPort.Write("(drivetype,1,0)");
                    }
                    if (rb_gsensor.Checked)
                    {
                        serialPort.Write("(drivetype,1,1,1)");
                    }
                }
                // txt_sensor must hold at least six comma-separated values. With fewer, valores[5]
                // throws and the catch shows the parameter-count message. Only the first six
                // values are sent, so "1,2,3,4,5,6,7" sends "(driver,1,1,2,3,4,5,6)".
                if (telemetria == 2 && txt_sensor.Text != "")
                {
                    string[] valores = txt_sensor.Text.Split(',');
                    // A trailing comma leaves valores[5] empty, so nothing is sent and the countdown
                    // runs on to 0, where the timer stops.
                    if (valores[5] != "")
                    {
                        serialPort.Write("(driver,1," + valores[0] + "," + valores[1] + "," + valores[2] + "," + valores[3] + "," + valores[4] + "," + valores[5] + ")");
                        telemetria = 0;
                    }
                }
                // Resetting to 5 as the timer stops means the next button press always starts from
                // the same point.
                if (telemetria == 0)
                {
                    tmrTele.Enabled = false;
                    telemetria = 5;
                }
            }
            catch (Exception)
            {
                // An exception leaves telemetria at its decremented value and the timer running,
                // so the countdown still reaches 0 and stops. A throw at 2 shows this message and
                // stops two ticks later. A closed port can show it twice, at 4 and again at 2.
                MessageBox.Show("Erro ao definir configuração de telemetria, favor informar a quantidade certa de parametros necessário para enviar configuração.");
            }
        }

        /// <summary>
        /// Fills the form from a chosen XML profile. Each element is matched by name wherever it
        /// sits in the document, and its text goes to one control. A repeated element overwrites
        /// the earlier value, and absent elements leave their controls unchanged. Cancelling the
        /// dialog does nothing.
        /// </summary>
        private void btn_perfil_Click(object sender, EventArgs e)
        {
            // Clearing FileName keeps the previous path from showing as the default in the dialog.
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            XmlTextReader xmlTextReader = null;
            try
            {
                // The reader is closed after the loop finishes, or in the catch when an exception
                // is thrown.
                StreamReader input = new StreamReader(openFileDialog1.FileName);
                xmlTextReader = new XmlTextReader(input);
                // With XmlResolver null, the reader does not fetch external resources, such as
                // DTDs or entities, that the file refers to.
                xmlTextReader.XmlResolver = null;
                while (xmlTextReader.Read())
                {
                    // ReadString returns the element's text content. The element names are all
                    // distinct, so at most one branch takes a value for a given node.
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "name_perfil")
                    {
                        txt_perfil.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "apn")
                    {
                        txt_apn.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "login_apn")
                    {
                        txt_login.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "senha_apn")
                    {
                        txt_senha.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "tcp")
                    {
                        // This and the other radio-button elements below accept only the exact
                        // keywords btn_salvarPerfil_Click produces. Any other text leaves the
                        // buttons as they were.
                        string tipo = xmlTextReader.ReadString();
                        if (tipo == "tcp")
                        {
                            rb_tcp.Checked = true;
                        }
                        if (tipo == "udp")
                        {
                            rb_udp.Checked = true;
                        }
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "ip")
                    {
                        txt_ip.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "porta")
                    {
                        txt_porta.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "tempo_parado")
                    {
                        txt_tempoParado.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "tempo_movimento")
                    {
                        txt_tempoMovimento.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "angulo")
                    {
                        txt_angulo.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "ignicao")
                    {
                        cb_tipoIgnicao.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "trava")
                    {
                        cb_travaPosicao.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "envio_sleep")
                    {
                        txt_envioSleep.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "intervalo_sleep")
                    {
                        txt_intervaloSleep.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "situacao_sleep")
                    {
                        string situacaoSleep = xmlTextReader.ReadString();
                        if (situacaoSleep == "habilitado")
                        {
                            rb_habilitarSleep.Checked = true;
                        }
                        else if (situacaoSleep == "desabilitado")
                        {
                            rb_desabilitarSleep.Checked = true;
                        }
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "hodometro")
                    {
                        txt_hodometro.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "velocidade")
                    {
                        txt_velocidade.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "duracao")
                    {
                        txt_duracao.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "fila")
                    {
                        cb_fila.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "habilitar_ack")
                    {
                        string habilitarAck = xmlTextReader.ReadString();
                        if (habilitarAck == "desabilitado")
                        {
                            rb_desabilitarACK.Checked = true;
                        }
                        if (habilitarAck == "habilitado")
                        {
                            rb_habilitarACK.Checked = true;
                        }
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "ack_tempolimite")
                    {
                        txt_limiteACK.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "reenvio_ack")
                    {
                        txt_reenvioACK.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "limiar_alarme")
                    {
                        txt_limiarShake.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "vibracao_cons")
                    {
                        txt_temposShake.Text = xmlTextReader.ReadString();
                    }
                    // ReadString runs inside the condition only when the name matches, because &&
                    // stops at the first false test. Only the exact text "checked" changes the
                    // box, and only to true, so loading a profile never unchecks ckb_extensao.
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "extensao" && xmlTextReader.ReadString() == "checked")
                    {
                        ckb_extensao.Checked = true;
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "h_tcp")
                    {
                        txt_horaTCP.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "min_tcp")
                    {
                        txt_minutoTCP.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "h_sms")
                    {
                        txt_horaSMS.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "min_sms")
                    {
                        txt_minutoSMS.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "protocolo")
                    {
                        // "sFuncao", "cFuncao" and "outros" select rb_semFuncao, rb_comFuncao and
                        // rb_mobicom, matching the strings the save handler writes.
                        string protocolo = xmlTextReader.ReadString();
                        if (protocolo == "sFuncao")
                        {
                            rb_semFuncao.Checked = true;
                        }
                        if (protocolo == "cFuncao")
                        {
                            rb_comFuncao.Checked = true;
                        }
                        if (protocolo == "outros")
                        {
                            rb_mobicom.Checked = true;
                        }
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "horimetro")
                    {
                        txt_horimetro.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "telemetria")
                    {
                        // Setting Text does not raise KeyPress, so the file's comma list reaches
                        // txt_sensor without txt_sensor_KeyPress filtering it, and tmrTele_Tick
                        // later splits exactly what the file held.
                        txt_sensor.Text = xmlTextReader.ReadString();
                    }
                    if (xmlTextReader.NodeType == XmlNodeType.Element && xmlTextReader.Name == "tipo_telemetria")
                    {
                        string tipoTelemetria = xmlTextReader.ReadString();
                        if (tipoTelemetria == "gps")
                        {
                            rb_gps.Checked = true;
                        }
                        if (tipoTelemetria == "gsensor")
                        {
                            rb_gsensor.Checked = true;
                        }
                    }
                }
                xmlTextReader.Close();
            }
            catch (Exception ex)
            {
                if (xmlTextReader != null)
                {
                    xmlTextReader.Close();
                }
                // Any failure, from opening the file to malformed XML, lands here. Controls set
                // before the failure keep their new values, because each control is set as soon as
                // its element is read.
                MessageBox.Show("Security error.\n\nError message: " + ex.Message + "\n\nDetails:\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Collects every control into strings, fills some empty boxes with "0" and checks the
        /// required values. After a save dialog, it passes everything with the chosen path to
        /// getxml.criarXmlG109. Radio choices become keywords that btn_perfil_Click recognizes on
        /// load, such as "habilitado" or "udp".
        /// </summary>
        private void btn_salvarPerfil_Click(object sender, EventArgs e)
        {
            string envioSleep = "";
            string situacaoSleep = "";
            string intervaloSleep = "";
            if (rb_habilitarSleep.Checked)
            {
                situacaoSleep = "habilitado";
            }
            else if (rb_desabilitarSleep.Checked)
            {
                situacaoSleep = "desabilitado";
            }
            // Empty txt_envioSleep, txt_intervaloSleep, txt_hodometro, txt_horimetro and the four
            // time boxes become "0", so those values can never fail the required-field check
            // below.
            if (txt_envioSleep.Text == "")
            {
                envioSleep = "0";
            }
            else if (txt_envioSleep.Text != "")
            {
                envioSleep = txt_envioSleep.Text;
            }
            if (txt_intervaloSleep.Text != "")
            {
                intervaloSleep = txt_intervaloSleep.Text;
            }
            else if (txt_intervaloSleep.Text == "")
            {
                intervaloSleep = "0";
            }
            // velocidade and duracao get no default, so an empty box for either blocks the save.
            string velocidade = txt_velocidade.Text;
            string duracao = txt_duracao.Text;
            string hodometro = txt_hodometro.Text;
            if (txt_hodometro.Text != "")
            {
                hodometro = txt_hodometro.Text;
            }
            else if (txt_hodometro.Text == "")
            {
                hodometro = "0";
            }
            string ip = txt_ip.Text;
            string porta = txt_porta.Text;
            string tcp = "";
            if (rb_tcp.Checked)
            {
                tcp = "tcp";
            }
            else if (rb_udp.Checked)
            {
                tcp = "udp";
            }
            string habilitarAck = "";
            if (rb_habilitarACK.Checked)
            {
                habilitarAck = "habilitado";
            }
            else if (rb_desabilitarACK.Checked)
            {
                habilitarAck = "desabilitado";
            }
            string limiteAck = txt_limiteACK.Text;
            string reenvioAck = txt_reenvioACK.Text;
            string limiarShake = txt_limiarShake.Text;
            string temposShake = txt_temposShake.Text;
            // extensao is "checked" or empty and is left out of the required check, so an
            // unchecked box still saves.
            string extensao = "";
            if (ckb_extensao.Checked)
            {
                extensao = "checked";
            }
            else if (!ckb_extensao.Checked)
            {
                extensao = "";
            }
            string horaTCP = "";
            string minutoTCP = "";
            string horaSMS = "";
            string minutoSMS = "";
            if (txt_horaTCP.Text == "")
            {
                horaTCP = "0";
            }
            else if (txt_horaTCP.Text != "")
            {
                horaTCP = txt_horaTCP.Text;
            }
            if (txt_minutoTCP.Text == "")
            {
                minutoTCP = "0";
            }
            else if (txt_minutoTCP.Text != "")
            {
                minutoTCP = txt_minutoTCP.Text;
            }
            if (txt_horaSMS.Text == "")
            {
                horaSMS = "0";
            }
            else if (txt_horaSMS.Text != "")
            {
                horaSMS = txt_horaSMS.Text;
            }
            if (txt_minutoSMS.Text == "")
            {
                minutoSMS = "0";
            }
            else if (txt_minutoSMS.Text != "")
            {
                minutoSMS = txt_minutoSMS.Text;
            }
            string protocolo = "";
            if (rb_comFuncao.Checked)
            {
                protocolo = "cFuncao";
            }
            else if (rb_semFuncao.Checked)
            {
                protocolo = "sFuncao";
            }
            else if (rb_mobicom.Checked)
            {
                protocolo = "outros";
            }
            string horimetro = "";
            if (txt_horimetro.Text != "")
            {
                horimetro = txt_horimetro.Text;
            }
            else if (txt_horimetro.Text == "")
            {
                horimetro = "0";
            }
            // sensor stays empty when txt_sensor is empty, and the required check then stops the
            // save.
            string sensor = "";
            if (txt_sensor.Text != "")
            {
                sensor = txt_sensor.Text;
            }
            string tipoTelemetria = "";
            // The two telemetry radios are tested with separate ifs, so if both were checked,
            // "gsensor" would be kept.
            if (rb_gps.Checked)
            {
                tipoTelemetria = "gps";
            }
            if (rb_gsensor.Checked)
            {
                tipoTelemetria = "gsensor";
            }
            string login = txt_login.Text;
            string senha = txt_senha.Text;
            string nome = txt_perfil.Text;
            string apn = txt_apn.Text;
            string fila = cb_fila.Text;
            string tempoParado = txt_tempoParado.Text;
            string tempoMovimento = txt_tempoMovimento.Text;
            string angulo = txt_angulo.Text;
            string ignicao = cb_tipoIgnicao.Text;
            string trava = cb_travaPosicao.Text;
            // The profile name is checked on its own first. It also becomes the default file name
            // in the save dialog.
            if (nome == "")
            {
                MessageBox.Show("Favor informar o nome do Perfil!");
                return;
            }
            // Login, senha, limiarShake, temposShake and extensao are not in this list and may be
            // empty. Any listed value being empty shows one prompt and nothing is written.
            if (apn == "" || ip == "" || porta == "" || tempoParado == "" || horimetro == "" || limiteAck == "" || reenvioAck == "" || envioSleep == "" || tempoMovimento == "" || angulo == "" || ignicao == "" || trava == "" || intervaloSleep == "" || protocolo == "" || horaTCP == "" || minutoTCP == "" || horaSMS == "" || minutoSMS == "" || situacaoSleep == "" || habilitarAck == "" || duracao == "" || velocidade == "" || fila == "" || tcp == "" || sensor == "" || tipoTelemetria == "")
            {
                MessageBox.Show("Favor informar todos os campos para salvar o perfil.");
                return;
            }
            saveFileDialog1.Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
            saveFileDialog1.FileName = txt_perfil.Text;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string filename = saveFileDialog1.FileName;
                getxml getxml = new getxml();
                getxml.criarXmlG109(filename, nome, apn, login, senha, tempoParado, tempoMovimento, angulo, tcp, ip, porta, situacaoSleep, envioSleep, intervaloSleep, ignicao, trava, hodometro, velocidade, duracao, fila, habilitarAck, limiteAck, reenvioAck, limiarShake, temposShake, extensao, horaTCP, minutoTCP, horaSMS, minutoSMS, protocolo, horimetro, sensor, tipoTelemetria);
                // Reset returns the dialog's properties to their defaults after a save, which is
                // why Filter is set again before each ShowDialog. A cancelled dialog skips it.
                saveFileDialog1.Reset();
            }
        }

        /// <summary>
        /// Runs on every change to txt_leitorSerial and rescans all of its lines, so the status
        /// boxes end with the values from the last matching line. Parsing happens only while the
        /// port is open and a "(" appears somewhere in the text.
        /// </summary>
        private void txt_leitorSerial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    int linhas = txt_leitorSerial.Lines.Length;
                    if (txt_leitorSerial.Text.Contains("("))
                    {
                        for (int i = 0; i < linhas; i++)
                        {
                            // A line containing "power" is split on ';', and its fourth field,
                            // with "power:" removed, is shown with a decimal comma chosen by digit
                            // count. "512" gives "0,512", "1234" gives "1,234" and "12345" gives
                            // "12,345". Other lengths, or an empty field, leave txt_potencia as it
                            // was.
                            if (txt_leitorSerial.Lines[i].Contains("power"))
                            {
                                // A line with fewer than four fields throws at campos[3], and the
                                // catch outside the loop then skips all remaining lines for this
                                // change.
                                string[] campos = txt_leitorSerial.Lines[i].Split(';');
                                if (campos[3] != "")
                                {
                                    if (campos[3].Replace("power:", "").Length == 3)
                                    {
                                        string inicio = campos[3].Replace("power:", "").Substring(0, 1);
                                        string resto = campos[3].Replace("power:", "").Substring(1);
                                        txt_potencia.Text = "0," + inicio + resto;
                                    }
                                    if (campos[3].Replace("power:", "").Length == 4)
                                    {
                                        string inicio = campos[3].Replace("power:", "").Substring(0, 1);
                                        string resto = campos[3].Replace("power:", "").Substring(1);
                                        txt_potencia.Text = inicio + "," + resto;
                                    }
                                    if (campos[3].Replace("power:", "").Length == 5)
                                    {
                                        string inicio = campos[3].Replace("power:", "").Substring(0, 2);
                                        string resto = campos[3].Replace("power:", "").Substring(2);
                                        txt_potencia.Text = inicio + "," + resto;
                                    }
                                }
                            }
                            // The GSM fields are read only from lines containing "gprs,0", and
                            // only once "(all,0" appears somewhere in the whole text.
                            if (!txt_leitorSerial.Text.Contains("(all,0") || !txt_leitorSerial.Lines[i].Contains("gprs,0"))
                            {
                                continue;
                            }
                            // The line must split on '*' into at least seven parts. A non-empty
                            // part 6 gates all three readings, which come from comma fields 2, 3
                            // and 6 of part 5. If part 5 is "x,y,25,6,a,b,2", sinal is 25 (good),
                            // servidor is 6 and socket is 2.
                            string[] partes = txt_leitorSerial.Lines[i].Split('*');
                            if (partes[6] != "")
                            {
                                // Comma field 2 of part 5 is the signal level. Above 19 counts as
                                // good and 19 or below as low, and 0 replaces the low-signal text
                                // with the SIM message.
                                int sinal = int.Parse(partes[5].Split(',')[2]);
                                if (sinal > 19)
                                {
                                    txt_sinal.Text = "Marcação de rede bem sucedida! Sinal:" + sinal.ToString();
                                }
                                else if (sinal <= 19)
                                {
                                    txt_sinal.Text = "Rede com baixo nivel de sinal! Sinal:" + sinal.ToString();
                                }
                                if (sinal == 0)
                                {
                                    txt_sinal.Text = "SimCard não identificado ou fora de sinal.";
                                }
                            }
                            if (partes[6] != "")
                            {
                                // Values 0 to 6 each pick a message, and anything else leaves
                                // txt_servidor unchanged. A non-integer field throws
                                // FormatException, which the empty catch swallows together with
                                // the rest of the scan.
                                int servidor = int.Parse(partes[5].Split(',')[3]);
                                if (servidor == 0)
                                {
                                    txt_servidor.Text = "Modulo GSM ativado, porém sem sinal.";
                                }
                                if (servidor == 1)
                                {
                                    txt_servidor.Text = "Módulo GSM ativado e inicializado.";
                                }
                                if (servidor == 2)
                                {
                                    txt_servidor.Text = "Módulo tentando conexão no serviço de rede.";
                                }
                                if (servidor == 3)
                                {
                                    txt_servidor.Text = "Conectado no serviço de rede.";
                                }
                                if (servidor == 4)
                                {
                                    txt_servidor.Text = "Tentando se conectar com servidor.";
                                }
                                if (servidor == 5)
                                {
                                    txt_servidor.Text = "Enviando informações de login.";
                                }
                                if (servidor == 6)
                                {
                                    txt_servidor.Text = "Servidor conectado com sucesso!";
                                }
                            }
                            if (partes[6] != "")
                            {
                                // Only 0, 1 and 2 change txt_socket. Part 5 needs at least seven
                                // comma fields, or the index throws into the empty catch.
                                int socket = int.Parse(partes[5].Split(',')[6]);
                                if (socket == 0)
                                {
                                    txt_socket.Text = "Socket Offline.";
                                }
                                if (socket == 1)
                                {
                                    txt_socket.Text = "Conectando no Socket.";
                                }
                                if (socket == 2)
                                {
                                    txt_socket.Text = "Socket Online.";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // This sits outside the try, so the box is trimmed even after a parse error. Clear
            // changes the text and runs this handler once more on the empty box, where the "("
            // test fails, so it returns without parsing.
            if (txt_leitorSerial.Lines.Length > 1000)
            {
                txt_leitorSerial.Clear();
            }
        }

        /// <summary>
        /// Polls in a 20-tick cycle: "(connect,0)" when time reaches 15, "(peripheral,0)" at 10,
        /// "(all)" at 5, and back to 20 at 0. The decrement happens whether or not the port is
        /// open, so a count that went below 0 while the port was closed is reset to 20 on the
        /// first tick with the port open.
        /// </summary>
        private void tmrStatus_Tick(object sender, EventArgs e)
        {
            time--;
            if (txt_leitorSerial.Text != null && serialPort.IsOpen)
            {
                if (time == 15)
                {
                    serialPort.Write("(connect,0)");
                }
                if (time == 10)
                {
                    serialPort.Write("(peripheral,0)");
                }
                if (time == 5)
                {
                    serialPort.Write("(all)");
                }
                if (time <= 0)
                {
                    time = 20;
                }
            }
        }

        /// <summary>
        /// KeyPress filter that allows only digits and backspace, and setting Handled drops any
        /// other key. char.IsDigit also accepts decimal digits from scripts other than Latin.
        /// </summary>
        private void textNum(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Blocks only the '-' key. Every other character, letters included, is accepted.
        /// </summary>
        private void fusoNum(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Turns '.' into ',' so either key types the separator tmrTele_Tick splits on, and drops
        /// anything that is neither a numeric character nor backspace. char.IsNumber is wider than
        /// IsDigit and also lets through Unicode numerals such as fractions.
        /// </summary>
        private void txt_sensor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                e.KeyChar = ',';
            }
            else if (!char.IsNumber(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// components is disposed only when disposing is true and the container exists.
        /// base.Dispose runs in every case, after it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
