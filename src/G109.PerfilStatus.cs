using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xml;

namespace LeitorCom
{
public partial class G109 : Form
{
        /// <summary>
        /// Sends "(timezone,1,H:M,H:M)", TCP time first, then SMS, with the values exactly as
        /// typed. For example, 3 and 0 for TCP and 4 and 30 for SMS send "(timezone,1,3:0,4:30)".
        /// With the port closed it returns without a message.
        /// </summary>
        private void btn_timezone_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            string text = "";
            string text2 = "";
            string text3 = "";
            string text4 = "";
            // Each empty field shows its own message, and then the summary message below is also
            // shown. One click can open up to five boxes.
            if (((Control)txt_horaTCP).Text != "")
            {
                text = ((Control)txt_horaTCP).Text;
            }
            else
            {
                int num = (int)MessageBox.Show("Favor marcar a hora da configuração TCP.");
            }
            if (((Control)txt_minutoTCP).Text != "")
            {
                text2 = ((Control)txt_minutoTCP).Text;
            }
            else
            {
                int num2 = (int)MessageBox.Show("Favor marcar o minuto da configuração TCP.");
            }
            if (((Control)txt_horaSMS).Text != "")
            {
                text3 = ((Control)txt_horaSMS).Text;
            }
            else
            {
                int num3 = (int)MessageBox.Show("Favor marcar a hora da configuração SMS.");
            }
            if (((Control)txt_minutoSMS).Text != "")
            {
                text4 = ((Control)txt_minutoSMS).Text;
            }
            else
            {
                int num4 = (int)MessageBox.Show("Favor marcar o minuto da configuração SMS.");
            }
            if (text != "" && text2 != "" && text3 != "" && text4 != "")
            {
                serialPort.Write("(timezone,1," + text + ":" + text2 + "," + text3 + ":" + text4 + ")");
            }
            else
            {
                int num5 = (int)MessageBox.Show("Favor informar todas as configurações do timezone.");
            }
        }

        private void btn_protocolo_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            string text = "";
            // Radio buttons map to the protocol code: comFuncao to 6, semFuncao to 0 and mobicom
            // to 1. With none checked, nothing is sent.
            if (rb_comFuncao.Checked)
            {
                text = "6";
            }
            else if (rb_semFuncao.Checked)
            {
                text = "0";
            }
            else if (rb_mobicom.Checked)
            {
                text = "1";
            }
            if (text != "")
            {
                serialPort.Write("(protocol,1," + text + ")");
            }
            else
            {
                int num = (int)MessageBox.Show("Favor marcar o tipo de protocolo será utilizado.");
            }
        }

        private void btn_hodometro_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            // The odometer text is sent as typed, e.g. "12345" sends "(mile,1,12345)". textNum
            // limits the typed keys to digits.
            if (((Control)txt_hodometro).Text != "")
            {
                serialPort.Write("(mile,1," + ((Control)txt_hodometro).Text + ")");
                return;
            }
            int num = (int)MessageBox.Show("Favor marcar o valor do hodometro.");
        }

        private void btn_horimetro_Click(object sender, EventArgs e)
        {
            if (!serialPort.IsOpen)
            {
                return;
            }
            // The hour-meter text is sent as typed, e.g. "250" sends "(acchours,1,250)".
            if (((Control)txt_horimetro).Text != "")
            {
                serialPort.Write("(acchours,1," + ((Control)txt_horimetro).Text + ")");
                return;
            }
            int num = (int)MessageBox.Show("Favor marcar o valor do horimetro.");
        }

        private void btn_telemetria_Click(object sender, EventArgs e)
        {
            // Pressing the button mid-sequence restarts it, so the drive-type command at step 4 is
            // sent again on the next tick.
            if (telemetria != 5)
            {
                telemetria = 5;
            }
            tmrTele.Enabled = true;
        }

        /// <summary>
        /// The sequence runs one step per tick, counting telemetria down from 5. At 4 it sends the
        /// drive type, at 2 the driver command, and at 0 it stops the timer and resets to 5. Ticks
        /// 3 and 1 send nothing, so the two writes are always two tick intervals apart.
        /// </summary>
        private void tmrTele_Tick(object sender, EventArgs e)
        {
            try
            {
                telemetria--;
                // If both drive-type buttons are checked, both commands are written in this tick,
                // gps first.
                if (telemetria == 4)
                {
                    if (rb_gps.Checked)
                    {
                        serialPort.Write("(drivetype,1,0)");
                    }
                    if (rb_gsensor.Checked)
                    {
                        serialPort.Write("(drivetype,1,1,1)");
                    }
                }
                // txt_sensor must hold at least six comma-separated values. With fewer, array[5]
                // throws and the catch shows the parameter-count message. Only the first six
                // values are sent, so "1,2,3,4,5,6,7" sends "(driver,1,1,2,3,4,5,6)".
                if (telemetria == 2 && ((Control)txt_sensor).Text != "")
                {
                    string[] array = ((Control)txt_sensor).Text.Split(',');
                    // A trailing comma leaves array[5] empty, so nothing is sent and the countdown
                    // runs on to 0, where the timer stops.
                    if (array[5] != "")
                    {
                        string arg = array[0];
                        string arg2 = array[1];
                        string arg3 = array[2];
                        string arg4 = array[3];
                        string arg5 = array[4];
                        string arg6 = array[5];
                        serialPort.Write("(driver,1," + arg + "," + arg2 + "," + arg3 + "," + arg4 + "," + arg5 + "," + arg6 + ")");
                        // Setting 0 here lets the check below stop the timer on this same tick.
                        telemetria = 0;
                    }
                }
                if (telemetria == 0)
                {
                    tmrTele.Enabled = false;
                    telemetria = 5;
                }
            }
            catch (Exception)
            {
                int num = (int)MessageBox.Show("Erro ao definir configuração de telemetria, favor informar a quantidade certa de parametros necessário para enviar configuração.");
            }
        }

        private void btn_perfil_Click(object sender, EventArgs e)
        {
            ((FileDialog)openFileDialog1).FileName = "";
            ((FileDialog)openFileDialog1).Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
            if (((CommonDialog)openFileDialog1).ShowDialog() != DialogResult.OK)
            {
                return;
            }
            XmlTextReader xmlTextReader = null;
            try
            {
                // The reader is closed after the loop finishes, or in the catch when an exception
                // is thrown.
                StreamReader input = new StreamReader(((FileDialog)openFileDialog1).FileName);
                xmlTextReader = new XmlTextReader(input);
                // With no resolver, external entities and DTDs referenced by the profile are not
                // fetched.
                xmlTextReader.XmlResolver = null;
                // Elements are matched by name alone, wherever they sit in the document. If a name
                // repeats, the last one wins.
                while (((XmlReader)xmlTextReader).Read())
                {
                    // ReadString moves the reader to the end tag, so the remaining checks in this
                    // pass see an EndElement and do not match.
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "name_perfil")
                    {
                        ((Control)txt_perfil).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "apn")
                    {
                        ((Control)txt_apn).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "login_apn")
                    {
                        ((Control)txt_login).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "senha_apn")
                    {
                        ((Control)txt_senha).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "tcp")
                    {
                        string text = ((XmlReader)xmlTextReader).ReadString();
                        // Values other than "tcp" and "udp" leave the current radio selection as
                        // it is. The same holds for the sleep, ACK and protocol values below.
                        if (text == "tcp")
                        {
                            rb_tcp.Checked = true;
                        }
                        if (text == "udp")
                        {
                            rb_udp.Checked = true;
                        }
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "ip")
                    {
                        ((Control)txt_ip).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "porta")
                    {
                        ((Control)txt_porta).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "tempo_parado")
                    {
                        ((Control)txt_tempoParado).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "tempo_movimento")
                    {
                        ((Control)txt_tempoMovimento).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "angulo")
                    {
                        ((Control)txt_angulo).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "ignicao")
                    {
                        ((Control)cb_tipoIgnicao).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "trava")
                    {
                        ((Control)cb_travaPosicao).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "envio_sleep")
                    {
                        ((Control)txt_envioSleep).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "intervalo_sleep")
                    {
                        ((Control)txt_intervaloSleep).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "situacao_sleep")
                    {
                        string text2 = ((XmlReader)xmlTextReader).ReadString();
                        if (text2 == "habilitado")
                        {
                            rb_habilitarSleep.Checked = true;
                        }
                        else if (text2 == "desabilitado")
                        {
                            rb_desabilitarSleep.Checked = true;
                        }
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "hodometro")
                    {
                        ((Control)txt_hodometro).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "velocidade")
                    {
                        ((Control)txt_velocidade).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "duracao")
                    {
                        ((Control)txt_duracao).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "fila")
                    {
                        ((Control)cb_fila).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "habilitar_ack")
                    {
                        string text3 = ((XmlReader)xmlTextReader).ReadString();
                        if (text3 == "desabilitado")
                        {
                            rb_desabilitarACK.Checked = true;
                        }
                        if (text3 == "habilitado")
                        {
                            rb_habilitarACK.Checked = true;
                        }
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "ack_tempolimite")
                    {
                        ((Control)txt_limiteACK).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "reenvio_ack")
                    {
                        ((Control)txt_reenvioACK).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "limiar_alarme")
                    {
                        ((Control)txt_limiarShake).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "vibracao_cons")
                    {
                        ((Control)txt_temposShake).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    // Only "checked" changes the box. Any other value leaves ckb_extensao in its
                    // current state rather than clearing it.
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "extensao" && ((XmlReader)xmlTextReader).ReadString() == "checked")
                    {
                        ckb_extensao.Checked = true;
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "h_tcp")
                    {
                        ((Control)txt_horaTCP).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "min_tcp")
                    {
                        ((Control)txt_minutoTCP).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "h_sms")
                    {
                        ((Control)txt_horaSMS).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "min_sms")
                    {
                        ((Control)txt_minutoSMS).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "protocolo")
                    {
                        string text4 = ((XmlReader)xmlTextReader).ReadString();
                        // These values match what btn_salvarPerfil writes: sFuncao, cFuncao and
                        // outros for the three protocol buttons.
                        if (text4 == "sFuncao")
                        {
                            rb_semFuncao.Checked = true;
                        }
                        if (text4 == "cFuncao")
                        {
                            rb_comFuncao.Checked = true;
                        }
                        if (text4 == "outros")
                        {
                            rb_mobicom.Checked = true;
                        }
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "horimetro")
                    {
                        ((Control)txt_horimetro).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    // Loaded unchanged into txt_sensor, which the telemetria sequence later splits
                    // on commas.
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "telemetria")
                    {
                        ((Control)txt_sensor).Text = ((XmlReader)xmlTextReader).ReadString();
                    }
                    if (((XmlReader)xmlTextReader).NodeType == XmlNodeType.Element && ((XmlReader)xmlTextReader).Name == "tipo_telemetria")
                    {
                        string text5 = ((XmlReader)xmlTextReader).ReadString();
                        if (text5 == "gps")
                        {
                            rb_gps.Checked = true;
                        }
                        if (text5 == "gsensor")
                        {
                            rb_gsensor.Checked = true;
                        }
                    }
                }
                ((XmlReader)xmlTextReader).Close();
            }
            catch (Exception ex)
            {
                // Any failure while opening or parsing ends up here, and fields already read stay
                // filled in.
                if (xmlTextReader != null)
                {
                    ((XmlReader)xmlTextReader).Close();
                }
                MessageBox.Show("Security error.\n\nError message: " + ex.Message + "\n\nDetails:\n\n" + ex.StackTrace);
            }
        }

        /// <summary>
        /// Saves the form as an XML profile. Empty odometer, hour-meter, timezone and sleep fields
        /// are saved as "0", so they never block the required-field check. The profile name, the
        /// listed text fields and every radio group must be filled or chosen.
        /// </summary>
        private void btn_salvarPerfil_Click(object sender, EventArgs e)
        {
            string text = "";
            string text2 = "";
            string text3 = "";
            if (rb_habilitarSleep.Checked)
            {
                text2 = "habilitado";
            }
            else if (rb_desabilitarSleep.Checked)
            {
                text2 = "desabilitado";
            }
            // An empty send-in-sleep field becomes "0", so it always passes the check below.
            if (((Control)txt_envioSleep).Text == "")
            {
                text = "0";
            }
            else if (((Control)txt_envioSleep).Text != "")
            {
                text = ((Control)txt_envioSleep).Text;
            }
            if (((Control)txt_intervaloSleep).Text != "")
            {
                text3 = ((Control)txt_intervaloSleep).Text;
            }
            else if (((Control)txt_intervaloSleep).Text == "")
            {
                text3 = "0";
            }
            string text4 = ((Control)txt_velocidade).Text;
            string text5 = ((Control)txt_duracao).Text;
            string text6 = ((Control)txt_hodometro).Text;
            if (((Control)txt_hodometro).Text != "")
            {
                text6 = ((Control)txt_hodometro).Text;
            }
            else if (((Control)txt_hodometro).Text == "")
            {
                text6 = "0";
            }
            string text7 = ((Control)txt_ip).Text;
            string text8 = ((Control)txt_porta).Text;
            string text9 = "";
            if (rb_tcp.Checked)
            {
                text9 = "tcp";
            }
            else if (rb_udp.Checked)
            {
                text9 = "udp";
            }
            string text10 = "";
            if (rb_habilitarACK.Checked)
            {
                text10 = "habilitado";
            }
            else if (rb_desabilitarACK.Checked)
            {
                text10 = "desabilitado";
            }
            string text11 = ((Control)txt_limiteACK).Text;
            string text12 = ((Control)txt_reenvioACK).Text;
            string text13 = ((Control)txt_limiarShake).Text;
            string text14 = ((Control)txt_temposShake).Text;
            string text15 = "";
            // Unchecked is stored as an empty string. Loading treats anything but "checked" as
            // leaving the box alone.
            if (ckb_extensao.Checked)
            {
                text15 = "checked";
            }
            else if (!ckb_extensao.Checked)
            {
                text15 = "";
            }
            string text16 = "";
            string text17 = "";
            string text18 = "";
            string text19 = "";
            if (((Control)txt_horaTCP).Text == "")
            {
                text16 = "0";
            }
            else if (((Control)txt_horaTCP).Text != "")
            {
                text16 = ((Control)txt_horaTCP).Text;
            }
            if (((Control)txt_minutoTCP).Text == "")
            {
                text17 = "0";
            }
            else if (((Control)txt_minutoTCP).Text != "")
            {
                text17 = ((Control)txt_minutoTCP).Text;
            }
            if (((Control)txt_horaSMS).Text == "")
            {
                text18 = "0";
            }
            else if (((Control)txt_horaSMS).Text != "")
            {
                text18 = ((Control)txt_horaSMS).Text;
            }
            if (((Control)txt_minutoSMS).Text == "")
            {
                text19 = "0";
            }
            else if (((Control)txt_minutoSMS).Text != "")
            {
                text19 = ((Control)txt_minutoSMS).Text;
            }
            string text20 = "";
            if (rb_comFuncao.Checked)
            {
                text20 = "cFuncao";
            }
            else if (rb_semFuncao.Checked)
            {
                text20 = "sFuncao";
            }
            else if (rb_mobicom.Checked)
            {
                text20 = "outros";
            }
            string text21 = "";
            if (((Control)txt_horimetro).Text != "")
            {
                text21 = ((Control)txt_horimetro).Text;
            }
            else if (((Control)txt_horimetro).Text == "")
            {
                text21 = "0";
            }
            string text22 = "";
            if (((Control)txt_sensor).Text != "")
            {
                text22 = ((Control)txt_sensor).Text;
            }
            // If both buttons are checked, "gsensor" wins because it is assigned last.
            string text23 = "";
            if (rb_gps.Checked)
            {
                text23 = "gps";
            }
            if (rb_gsensor.Checked)
            {
                text23 = "gsensor";
            }
            string text24 = ((Control)txt_login).Text;
            string text25 = ((Control)txt_senha).Text;
            string text26 = ((Control)txt_perfil).Text;
            string text27 = ((Control)txt_apn).Text;
            string text28 = ((Control)cb_fila).Text;
            string text29 = ((Control)txt_tempoParado).Text;
            string text30 = ((Control)txt_tempoMovimento).Text;
            string text31 = ((Control)txt_angulo).Text;
            string text32 = ((Control)cb_tipoIgnicao).Text;
            string text33 = ((Control)cb_travaPosicao).Text;
            // The profile name is checked first and reported on its own, since it also becomes the
            // suggested file name.
            if (!(text26 != ""))
            {
                int num = (int)MessageBox.Show("Favor informar o nome do Perfil!");
                return;
            }
            // Login, password, alarm threshold, vibration count and extensao are not in this list,
            // so they may be empty.
            if (!(text27 != "") || !(text7 != "") || !(text8 != "") || !(text29 != "") || !(text21 != "") || !(text11 != "") || !(text12 != "") || !(text != "") || !(text30 != "") || !(text31 != "") || !(text32 != "") || !(text33 != "") || !(text3 != "") || !(text20 != "") || !(text16 != "") || !(text17 != "") || !(text18 != "") || !(text19 != "") || !(text2 != "") || !(text10 != "") || !(text33 != "") || !(text5 != "") || !(text4 != "") || !(text2 != "") || !(text28 != "") || !(text9 != "") || !(text22 != "") || !(text23 != ""))
            {
                int num2 = (int)MessageBox.Show("Favor informar todos os campos para salvar o perfil.");
                return;
            }
            ((FileDialog)saveFileDialog1).Filter = "XML Files (*.xml)|*.xml|All files (*.*)|*.*";
            ((FileDialog)saveFileDialog1).FileName = ((Control)txt_perfil).Text;
            if (((CommonDialog)saveFileDialog1).ShowDialog() == DialogResult.OK)
            {
                string filename = ((FileDialog)saveFileDialog1).FileName;
                getxml getxml = new getxml();
                if (!File.Exists(filename) || File.Exists(filename))
                {
                    getxml.criarXmlG109(filename, text26, text27, text24, text25, text29, text30, text31, text9, text7, text8, text2, text, text3, text32, text33, text6, text4, text5, text28, text10, text11, text12, text13, text14, text15, text16, text17, text18, text19, text20, text21, text22, text23);
                }
                ((CommonDialog)saveFileDialog1).Reset();
            }
        }

        /// <summary>
        /// Runs on every change to the serial log and re-parses all lines each time. Later matching
        /// lines overwrite earlier results, so the status boxes show the last reply in the log.
        /// </summary>
        private void txt_leitorSerial_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (serialPort.IsOpen)
                {
                    TextBox textBox = txt_leitorSerial;
                    int lines = textBox.Lines.Length;
                    // Nothing is parsed until the log holds at least one "(".
                    if (((Control)txt_leitorSerial).Text.Contains("("))
                    {
                        for (int i = 0; i < lines; i++)
                        {
                            if (((Control)txt_leitorSerial).Text.Contains("") && textBox.Lines[i].Contains("power"))
                            {
                                // A power line is split on ';'. The fourth field holds "power:"
                                // plus digits, which are shown with a comma before the last three
                                // digits.
                                string[] array = textBox.Lines[i].Split(';');
                                if (array[3] != "")
                                {
                                    // Three digits, e.g. "power:123", become "0,123".
                                    if (array[3].Replace("power:", "").ToString().Length == 3)
                                    {
                                        string text = array[3].Replace("power:", "").Substring(0, 1);
                                        string text2 = array[3].Replace("power:", "").Substring(1);
                                        ((Control)txt_potencia).Text = "0," + text + text2;
                                    }
                                    // Four digits, e.g. "power:1234", become "1,234".
                                    if (array[3].Replace("power:", "").ToString().Length == 4)
                                    {
                                        string text3 = array[3].Replace("power:", "").Substring(0, 1);
                                        string text4 = array[3].Replace("power:", "").Substring(1);
                                        ((Control)txt_potencia).Text = text3 + "," + text4;
                                    }
                                    // Five digits, e.g. "power:12345", become "12,345". Any other
                                    // length leaves txt_potencia unchanged.
                                    if (array[3].Replace("power:", "").ToString().Length == 5)
                                    {
                                        string text5 = array[3].Replace("power:", "").Substring(0, 2);
                                        string text6 = array[3].Replace("power:", "").Substring(2);
                                        ((Control)txt_potencia).Text = text5 + "," + text6;
                                    }
                                }
                            }
                            // Status is read only from lines with "gprs,0", and only once the
                            // whole log contains "(all,0", the reply to the "(all)" poll.
                            if (!((Control)txt_leitorSerial).Text.Contains("(all,0") || !textBox.Lines[i].Contains("gprs,0"))
                            {
                                continue;
                            }
                            // The line is split on '*'. At least seven parts are needed, since
                            // index 6 is read, and part 5 is itself split on ','. Too few parts,
                            // or a value that int.Parse rejects, throws into the empty catch. That
                            // ends parsing of all later lines for this change.
                            string[] array2 = textBox.Lines[i].Split('*');
                            if (array2[6] != "")
                            {
                                // Comma field 2 of part 5 is the signal level. Above 19 counts as
                                // good and 19 or below as low, and 0 replaces the low-signal text
                                // with the SIM message.
                                int num = int.Parse(array2[5].Split(',')[2]);
                                if (num > 19)
                                {
                                    ((Control)txt_sinal).Text = "Marcação de rede bem sucedida! Sinal:" + num.ToString();
                                }
                                else if (num <= 19)
                                {
                                    ((Control)txt_sinal).Text = "Rede com baixo nivel de sinal! Sinal:" + num.ToString();
                                }
                                if (num == 0)
                                {
                                    ((Control)txt_sinal).Text = "SimCard não identificado ou fora de sinal.";
                                }
                            }
                            if (array2[6] != "")
                            {
                                // Comma field 3 of part 5 is the server connection stage, 0
                                // through 6. Any other value leaves txt_servidor unchanged.
                                int num2 = int.Parse(array2[5].Split(',')[3]);
                                if (num2 == 0)
                                {
                                    ((Control)txt_servidor).Text = "Modulo GSM ativado, porém sem sinal.";
                                }
                                if (num2 == 1)
                                {
                                    ((Control)txt_servidor).Text = "Módulo GSM ativado e inicializado.";
                                }
                                if (num2 == 2)
                                {
                                    ((Control)txt_servidor).Text = "Módulo tentando conexão no serviço de rede.";
                                }
                                if (num2 == 3)
                                {
                                    ((Control)txt_servidor).Text = "Conectado no serviço de rede.";
                                }
                                if (num2 == 4)
                                {
                                    ((Control)txt_servidor).Text = "Tentando se conectar com servidor.";
                                }
                                if (num2 == 5)
                                {
                                    ((Control)txt_servidor).Text = "Enviando informações de login.";
                                }
                                if (num2 == 6)
                                {
                                    ((Control)txt_servidor).Text = "Servidor conectado com sucesso!";
                                }
                            }
                            if (array2[6] != "")
                            {
                                // Comma field 6 of part 5 is the socket state, 0 through 2. Any
                                // other value leaves txt_socket unchanged.
                                int num3 = int.Parse(array2[5].Split(',')[6]);
                                if (num3 == 0)
                                {
                                    ((Control)txt_socket).Text = "Socket Offline.";
                                }
                                if (num3 == 1)
                                {
                                    ((Control)txt_socket).Text = "Conectando no Socket.";
                                }
                                if (num3 == 2)
                                {
                                    ((Control)txt_socket).Text = "Socket Online.";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // This runs outside the try, so it applies even after a parse failure. Clear raises
            // TextChanged again, and that call finds no "(" and skips parsing.
            if (((TextBoxBase)txt_leitorSerial).Lines.Length > 1000)
            {
                ((TextBoxBase)txt_leitorSerial).Clear();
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
            if (((Control)txt_leitorSerial).Text != null && serialPort.IsOpen)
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
        /// Allows only digits and backspace. Pasted text is not filtered by this handler.
        /// </summary>
        private void textNum(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        private void fusoNum(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// '.' is turned into ',', so the field always uses the comma separator the telemetria
        /// sequence splits on. char.IsNumber also accepts Unicode numeric characters beyond 0 to 9.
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
