/*
 * Reads and writes a tracker's settings over the serial port with short text commands: "(key,0)"
 * asks for a value and "(key,1,…)" sets it. A read runs as a countdown state machine in
 * tmrConfig_Tick, keyed on `tempo`. Each step writes one query and then scans the lines of
 * txt_leitorSerial for the matching reply. It copies the reply fields into the form controls and
 * sends the next query, until `tempo` reaches 0 or `ticksLeitura` hits 350. A write runs from
 * setConfig_Tick, which calls one per-setting button handler on each tick as `SetTempo` counts
 * down; each handler turns form fields into a set command. Factory reset writes fixed set commands
 * on chosen ticks of `configFabrica`, then arms a read so the new values come back into the form.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LeitorCom
{
    public partial class G109 : Form
    {
        /// <summary>
        /// Advances the read by one step per tick. The steps are plain ifs in descending `tempo`
        /// order, not else-ifs, so when one step advances, the next step's block runs in the same
        /// tick. A step moves on only when its key field is non-empty, or, for coded fields, holds
        /// one of the known codes. Otherwise it does nothing and is tried again on the next tick.
        /// Any exception, such as a reply with too few fields, is swallowed, and the same step is
        /// retried next tick.
        /// </summary>
        private void tmrConfig_Tick(object sender, EventArgs e)
        {
            // Snapshot of the line count taken at the start of the tick. Lines that arrive while
            // this tick runs are scanned on the next tick. Every loop below indexes Lines only up
            // to this count.
            int Linhas = txt_leitorSerial.Lines.Length;

            try
            {
                // `ticksLeitura` counts ticks since the read started and is reset only on success
                // or by the dialog. It still advances when a tick throws.
                ticksLeitura++;

                // 350 is the timeout in ticks. Its length in time depends on tmrConfig's interval,
                // which is set elsewhere.
                if (ticksLeitura == 350)
                {
                    ticksLeitura = 0;
                    // Both timers are stopped before the modal dialog, so neither fires again
                    // while it waits for an answer.
                    tmrConfig.Enabled = false;
                    tmrStatus.Enabled = false;
                    // Cancel abandons the read and resets the connection UI. Yes starts the read
                    // over from the IMEI query. No stops reading but keeps whatever fields were
                    // already filled.
                    DialogResult dialogResult = MessageBox.Show("Erro ao ler as configurações, tentar novamente?", "Erro na Leitura.", MessageBoxButtons.YesNoCancel);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        // Cancel stops all three timers and puts the pause button back to its
                        // running look. It shows "Conectar" on the connect button and clears both
                        // the display and the form.
                        tmrStatus.Enabled = false;
                        tmrConfig.Enabled = false;
                        timer1.Stop();

                        btn_pausarDisplay.ImageKey = "pausar.png";
                        btn_pausarDisplay.Text = "Pausar";

                        btn_openPort.Text = "Conectar";
                        portClosed();
                        txt_leitorSerial.Clear();
                        ClearConfig();
                        // 100 matches no step below. btn_lerConfig_Click and tmrFabrica_Tick leave
                        // a `tempo` of 100 as it is when they arm a read.
                        tempo = 100;
                    }
                    else if (dialogResult == DialogResult.Yes)
                    {
                        ClearConfig();
                        // The 20 does not last: `tempo` is not 100 here, so it becomes 103 a few
                        // lines down.
                        tempo = 20;
                        btn_openPort.Text = "Desconectar";
                        timer1.Start();
                        txt_leitorSerial.Clear();
                        ticksLeitura = 0;
                        // Trace: 103 then falls through the 102, 101 and 99 blocks in this same
                        // tick, so "(imei,0)" is written before the tick ends.
                        if (tempo != 100)
                        {
                            tempo = 103;
                        }
                        tmrConfig.Enabled = true;
                    }
                    else if (dialogResult == DialogResult.No)
                    {
                        // No returns the port to status polling through tmrStatus and portOpened.
                        // Controls already filled by earlier steps keep their values.
                        ticksLeitura = 0;
                        tmrStatus.Enabled = true;
                        tmrConfig.Enabled = false;
                        portOpened();
                    }
                }

                // Each of these ifs sees the value set by the one before it. A start from 103
                // therefore reaches 99 within a single tick, and 99 writes the first query.
                if (tempo == 103)
                {
                    tempo = 102;
                }

                if (tempo == 102)
                {
                    tempo = 101;
                }

                if (tempo == 101)
                {
                    tempo = 99;
                }

                if (tempo == 99)
                {
                    // The 98 block runs right after this in the same tick, against the lines
                    // counted before the write. So the IMEI reply is normally found on a later
                    // tick.
                    serialPort.Write("(imei,0)");
                    tempo = 98;
                }

                if (tempo == 98)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        // Each step finds its reply by a "(key,0" substring, so replies to earlier
                        // queries left in the box do not match. Every matching line is processed,
                        // and a later line overwrites what an earlier one set.
                        if (txt_leitorSerial.Lines[i].Contains("(imei,0"))
                        {
                            // Example: "(imei,0,123)" splits into "(imei", "0" and "123)". Index 2
                            // with ")" stripped gives "123". A line with fewer than three fields
                            // throws here, and the step is retried next tick.
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            if (campos[2] != "")
                            {
                                txt_imeiRastreador.Text = campos[2].Replace(")", "");
                                tempo = 97;
                                // Because `tempo` is now 97, the APN block below also runs in this
                                // same tick.
                                serialPort.Write("(apn,0)");

                            }
                        }
                    }
                }

                if (tempo == 97)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(apn,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Only the APN at index 2 decides whether to advance. Login and
                            // password at 3 and 4 are copied when non-empty, so the reply must
                            // have at least five fields. ")" is stripped from each, since any of
                            // them can be the last field.
                            if (campos[2] != "")
                            {
                                txt_apn.Text = campos[2].Replace(")", "");
                                tempo = 96;
                                serialPort.Write("(ip,0)");

                            }
                            if (campos[3] != "")
                            {
                                txt_login.Text = campos[3].Replace(")", "");
                            }
                            if (campos[4] != "")
                            {
                                txt_senha.Text = campos[4].Replace(")", "");
                            }
                        }
                    }
                }

                if (tempo == 96)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(ip,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // IP reply fields: index 3 is the address, 4 the port and 5 the
                            // transport flag. This is the same order btn_ip_Click writes after
                            // "(ip,1,1". Only a non-empty address makes the step advance.
                            if (campos[3] != "")
                            {
                                txt_ip.Text = campos[3].Replace(")", "");
                                tempo = 95;
                                serialPort.Write("(ver,0)");
                            }
                            if(campos[4] != "")
                            {
                                txt_porta.Text = campos[4].Replace(")", "");                                
                            }
                            // Flag "1" selects TCP and "0" selects UDP, the same codes
                            // btn_ip_Click sends. Any other value leaves both radio buttons as
                            // they were.
                            if(campos[5].Replace(")","") != "" && campos[5].Replace(")", "") == "1")
                            {
                                rb_tcp.Checked = true;
                            }
                            else if(campos[5].Replace(")","") != "" && campos[5].Replace(")", "") == "0")
                            {
                                rb_udp.Checked = true;
                            }                           
                        }
                    }
                }

                if (tempo == 95)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(ver,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Firmware version comes from index 2. After this the read moves on to
                            // the uptime intervals.
                            if (campos[2] != "")
                            {
                                txt_firmware.Text = campos[2].Replace(")", "");
                                tempo = 94;
                                serialPort.Write("(uptime,0)");
                            }
                        }
                    }
                }

                if (tempo == 94)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(uptime,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Indexes 2, 3 and 4 fill the same three boxes that
                            // btn_comunicação_Click reads, in the same order. A read followed by a
                            // write therefore sends back the values that were read.
                            if (campos[2] != "")
                            {
                                txt_tempoMovimento.Text = campos[2].Replace(")", "");
                                tempo = 93;
                                serialPort.Write("(speed,0)");
                            }
                            if(campos[3] != "")
                            {
                                txt_tempoParado.Text = campos[3].Replace(")", "");
                            }
                            if(campos[4] != "")
                            {
                                txt_angulo.Text = campos[4].Replace(")", "");
                            }
                        }
                    }
                }

                if (tempo == 93)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(speed,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Index 2 fills the speed box and index 3 the duration box.
                            // btn_velocidade_Click writes them back in that order.
                            if (campos[2] != "")
                            {
                                txt_velocidade.Text = campos[2].Replace(")", "");
                                tempo = 92;
                                serialPort.Write("(acc,0)");
                            }
                            if(campos[3] != "")
                            {
                                txt_duracao.Text = campos[3].Replace(")", "");
                            }
                        }
                    }
                }

                if (tempo == 92)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(acc,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Only ignition values 0, 1 and 2 advance. Any other value keeps this
                            // step repeating until `ticksLeitura` reaches 350. The lock flag at
                            // index 3 is read either way.
                            if (campos[2] != "" && campos[2] == "0")
                            {
                                // Codes 0, 1 and 2 map to the same three combo texts that
                                // btn_tipoIgnicao_Click turns back into codes.
                                cb_tipoIgnicao.Text = "Ignição Virtual";
                                tempo = 91;
                                serialPort.Write("(sleep,0)");
                            }
                            else if (campos[2] != "" && campos[2] == "1")
                            {
                                cb_tipoIgnicao.Text = "Pós-Chave";
                                tempo = 91;
                                serialPort.Write("(sleep,0)");
                            }
                            else if (campos[2] != "" && campos[2] == "2")
                            {
                                cb_tipoIgnicao.Text = "Ignição Virtual e Pós-Chave";
                                tempo = 91;
                                serialPort.Write("(sleep,0)");
                            }
                            // Lock flag "1" shows "Habilitar" and "0" shows "Desabilitar", the
                            // strings btn_tipoIgnicao_Click maps back to 1 and 0.
                            if(campos[3].Replace(")","") != "" && campos[3].Replace(")","") == "1")
                            {
                                cb_travaPosicao.Text = "Habilitar";
                            }
                            else if (campos[3].Replace(")", "") != "" && campos[3].Replace(")", "") == "0")
                            {
                                cb_travaPosicao.Text = "Desabilitar";
                            }
                        }
                    }
                }

                if (tempo == 91)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(sleep,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Sleep flag "1" or "0" selects a radio button and advances; any other
                            // flag repeats the step. Indexes 3 and 4 fill the send and interval
                            // boxes, and only the last one needs ")" stripped.
                            if(campos[2] != "" && campos[2] == "1")
                            {
                                rb_habilitarSleep.Checked = true;
                                tempo = 90;
                                serialPort.Write("(id,0)");
                            }
                            if(campos[2] != "" && campos[2] == "0")
                            {
                                rb_desabilitarSleep.Checked = true;
                                tempo = 90;
                                serialPort.Write("(id,0)");
                            }
                            if(campos[3] != "")
                            {
                                txt_envioSleep.Text = campos[3];
                            }
                            if(campos[4] != "")
                            {
                                txt_intervaloSleep.Text = campos[4].Replace(")","");
                            }
                        }
                    }
                }

                if (tempo == 90)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(id,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');
                            // Serial number from index 2. The odometer query follows.
                            if (campos[2] != "")
                            {
                                txt_sn.Text = campos[2].Replace(")", "");
                                tempo = 89;
                                serialPort.Write("(mile,0)");
                            }
                        }
                    }
                }

                if (tempo == 89)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(mile,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');
                            if (campos[2] != "")
                            {
                                // Odometer value from index 2. The queue-order query follows.
                                txt_hodometro.Text = campos[2].Replace(")", "");
                                tempo = 88;
                                serialPort.Write("(blind,0)");
                            }
                        }
                    }
                }

                if (tempo == 88)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(blind,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');
                            // Code "0" shows FIFO and "1" shows LIFO, the codes btn_filaCom_Click
                            // sends. Other codes keep this step repeating.
                            if (campos[2] != "" && campos[2].Replace(")","") == "0")
                            {
                                cb_fila.Text = "FIFO";
                                tempo = 87;
                                serialPort.Write("(ack,0)");

                            }
                            else if (campos[2] != "" && campos[2].Replace(")", "") == "1")
                            {
                                cb_fila.Text = "LIFO";
                                tempo = 87;
                                serialPort.Write("(ack,0)");
                            }
                        }
                    }
                }

                if (tempo == 87)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(ack,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');
                            // ACK flag "0" or "1" selects a radio button and advances. Indexes 3
                            // and 4 fill the limit and resend boxes that btn_ack_Click writes
                            // back.
                            if (campos[2] != "" && campos[2] == "0")
                            {
                                rb_desabilitarACK.Checked = true;
                                tempo = 86;
                                serialPort.Write("(timezone,0)");

                            }
                            if (campos[2] != "" && campos[2] == "1")
                            {
                                rb_habilitarACK.Checked = true;
                                tempo = 86;
                                serialPort.Write("(timezone,0)");
                            }
                            if(campos[3] != "")
                            {
                                txt_limiteACK.Text = campos[3];
                            }
                            if(campos[4] != "")
                            {
                                txt_reenvioACK.Text = campos[4].Replace(")","");
                            }
                        }
                    }
                }

                if (tempo == 86)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(timezone,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');
                            // Both time fields are split on ':' before the empty checks. Example:
                            // "(timezone,0,08:00,08:00)" gives "08","00" and "08","00)", and
                            // stripping ")" leaves "00". A time without ':' throws on index 1, and
                            // the step is retried.
                            string[] HoraTCP = campos[2].Split(':');
                            string[] HoraSMS = campos[3].Split(':');

                            if (campos[2] != "")
                            {
                                txt_horaTCP.Text = HoraTCP[0].Replace(")", "");
                                txt_minutoTCP.Text = HoraTCP[1].Replace(")", "");
                            }
                            if (campos[3] != "")
                            {
                                txt_horaSMS.Text = HoraSMS[0].Replace(")", "");
                                txt_minutoSMS.Text = HoraSMS[1].Replace(")", "");
                            }

                            // Unlike the other steps, this one advances on any matching line, even
                            // when both time fields are empty.
                            tempo = 85;
                            serialPort.Write("(protocol,0)");
                        }
                    }
                }

                if (tempo == 85)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(protocol,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // Protocol codes 0, 1 and 6 each select one of three radio buttons and
                            // advance. Any other code keeps this step repeating.
                            if (campos[2] != "" && campos[2].Replace(")","") == "0")
                            {
                                rb_semFuncao.Checked = true;
                                tempo = 84;
                                serialPort.Write("(shake,0)");
                            }
                            else if (campos[2] != "" && campos[2].Replace(")", "") == "1")
                            {
                                tempo = 84;
                                serialPort.Write("(shake,0)");
                                rb_mobicom.Checked = true;
                            }
                            else if (campos[2] != "" && campos[2].Replace(")", "") == "6")
                            {
                                tempo = 84;
                                serialPort.Write("(shake,0)");
                                rb_comFuncao.Checked = true;

                            }
                        }
                    }
                }

                if (tempo == 84)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(shake,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            if (campos[2] != "")
                            {
                                // Index 2 is copied without stripping, since it is never the last
                                // field. Only a non-empty index 2 advances the step.
                                txt_limiarShake.Text = campos[2];
                                tempo = 83;
                                serialPort.Write("(808ext,0)");
                            }
                            if(campos[3] != "")
                            {
                                txt_temposShake.Text = campos[3].Replace(")", "");
                            }
                        }
                    }
                }

                if (tempo == 83)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(808ext,0"))
                        {
                            var linha = txt_leitorSerial.Lines[i];

                            // The checkbox is ticked only when the whole line equals the
                            // query-form twin of the list that btn_extensao_Click writes. Any
                            // other reply leaves the checkbox as it was.
                            if (linha == "(808ext,0,30,31,E1,FE,FC,FD,88)")
                            {
                                ckb_extensao.Checked = true;
                            }
                            // A line that contains the key is never empty, so this step advances
                            // on the first matching reply, whatever its contents.
                            if (linha != "")
                            {
                                tempo = 82;
                                serialPort.Write("(acchours,0)");
                            }
                        }
                    }
                }

                if (tempo == 82)
                {
                    for (var i =0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(acchours,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            if(campos[2] != "")
                            {
                                // The write and the `tempo` change happen in the same tick, so
                                // their order does not matter.
                                txt_horimetro.Text = campos[2].Replace(")", "");
                                serialPort.Write("(drivetype,0)");
                                tempo = 81;
                            }
                        }
                    }
                }

                if(tempo == 81)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(drivetype,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            if (campos[2] != "")
                            {
                                // Drive type "0" selects GPS and "1" selects G-sensor. Other
                                // values keep this step repeating.
                                if (campos[2].Replace(")", "") == "0")
                                {
                                    rb_gps.Checked = true;
                                    tempo = 80;
                                    serialPort.Write("(driver,0)");
                                }
                                else if (campos[2].Replace(")", "") == "1")
                                {
                                    rb_gsensor.Checked = true;
                                    tempo = 80;
                                    serialPort.Write("(driver,0)");
                                }

                            }
                        }
                    }
                }

                if (tempo == 80)
                {
                    for (var i = 0; i < Linhas; i++)
                    {
                        if (txt_leitorSerial.Lines[i].Contains("(driver,0"))
                        {
                            string[] campos = txt_leitorSerial.Lines[i].Split(',');

                            // The reply must have at least eight fields. Indexes 2 to 7 are joined
                            // back with commas into one box. Example:
                            // "(driver,0,50,50,50,60,30,30)" gives "50,50,50,60,30,30".
                            if (campos[2] != "")
                            {
                                var speedUpDown = campos[2].Replace(",", "");
                                var angleUpDown = campos[3].Replace(",", "");
                                var fuseTime = campos[4].Replace(",", "");
                                var lastTime = campos[5].Replace(",", "");
                                var straight_line = campos[6].Replace(",", "");
                                var sharp_turn = campos[7].Replace(")", "");

                                txt_sensor.Text = speedUpDown + "," + angleUpDown + "," + fuseTime + "," + lastTime + "," + straight_line + "," + sharp_turn;

                                // This is the last step, so no further query is sent. The finish
                                // block below runs in this same tick.
                                tempo = 0;
                            }
                        }
                    }
                }

                // Finishing resets the timeout counter, resumes status polling, calls portOpened
                // and stops this timer. If tmrConfig is enabled while `tempo` is already 0, the
                // read ends on its first tick.
                if (tempo == 0)
                {
                    ticksLeitura = 0;
                    tmrStatus.Enabled = true;
                    portOpened();
                    tmrConfig.Enabled = false;
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Re-arms `SetTempo` at 50 and starts the write sequence. portClosed is called before any
        /// write goes out, and setConfig_Tick calls portOpened once the commands are sent.
        /// </summary>
        private void btn_setConfig_Click(object sender, EventArgs e)
        {
            if(SetTempo != 50)
            {
                SetTempo = 50;
            }
            setConfig.Enabled = true;


            portClosed();
            
        }

        private void setConfig_Tick(object sender, EventArgs e)
        {
            // The counter is decremented before it is tested, so the first tick sees 49.
            SetTempo--;

            // One handler is called per tick, from 49 down to 35, which makes 15 handlers. The
            // handlers get null arguments, and none of them uses its sender or event args.
            if (SetTempo == 49)
            {
                btn_ip_Click(null, null);
            }
            if (SetTempo == 48)
            {
                btn_apn_Click(null, null);
            }
            // Each handler checks the port and its own fields. One with missing input shows its
            // message or sends nothing, and the later ones still run on their ticks.
            if (SetTempo == 47)
            {
                btn_comunicação_Click(null, null);
            }
            if (SetTempo == 46)
            {
                btn_tipoIgnicao_Click(null, null);
            }
            if (SetTempo == 45)
            {
                btn_velocidade_Click(null, null);
            }
            if (SetTempo == 44)
            {
                btn_sleep_Click(null, null);
            }
            if (SetTempo == 43)
            {
                btn_filaCom_Click(null, null);
            }
            if (SetTempo == 42)
            {
                btn_ack_Click(null, null);
            }
            if (SetTempo == 41)
            {
                btn_shake_Click(null, null);
            }
            if(SetTempo == 40)
            {
                btn_extensao_Click(null, null);
            }
            if (SetTempo == 39)
            {
                btn_timezone_Click(null, null);
            }
            if (SetTempo == 38)
            {
                btn_protocolo_Click(null, null);
            }
            if (SetTempo == 37)
            {
                btn_hodometro_Click(null, null);
            }
            if (SetTempo == 36)
            {
                btn_horimetro_Click(null, null);
            }
            if (SetTempo == 35)
            {
                btn_telemetria_Click(null, null);
            }
            // Ticks 34 and 33 do nothing. At 32 the port UI is reopened and the counter jumps to
            // 2, so two more ticks follow. The whole sequence takes 20 ticks.
            if (SetTempo == 32)
            {
                portOpened();
                SetTempo = 2;
            }
            // Stops the timer and re-arms the counter at 50, so a later click starts from the top.
            if (SetTempo == 0)
            {
                setConfig.Enabled = false;
                SetTempo = 50;
            }
        }

        /// <summary>
        /// Starts a read of all settings. If the display is paused, it is resumed first, matching
        /// the resume branch of btn_pausarDisplay_Click.
        /// </summary>
        private void btn_lerConfig_Click(object sender, EventArgs e)
        {
            if(btn_pausarDisplay.Text == "Iniciar")
            {
                timer1.Enabled = true;
                btn_pausarDisplay.ImageKey = "pausar.png";
                btn_pausarDisplay.Text = "Pausar";
            }
            // The display is cleared so that replies from earlier reads cannot satisfy the scans
            // in tmrConfig_Tick.
            txt_leitorSerial.Clear();
            if (tempo != 100)
            {
                // 99 starts at the IMEI query on the next tick. A `tempo` of 100 is left
                // unchanged.
                tempo = 99;
            }
          
            tmrConfig.Enabled = true;
            // Status polling is paused while the read is running. tmrConfig_Tick turns it back on
            // when the read finishes or the dialog is answered.
            tmrStatus.Enabled = false;
        }

        private void tmrHorario_Tick(object sender, EventArgs e)
        {
            // Shows the local date and time in the current culture's default format.
            lbl_data.Text = DateTime.Now.ToString();
        }

        private void btn_reiniciarRastreador_Click(object sender, EventArgs e)
        {
            // Sends the reboot command only while the port is open, and asks for no confirmation.
            if (serialPort.IsOpen)
            {
                serialPort.Write("(reboot,1)");
            }
        }

        private void btn_limparDisplay_Click(object sender, EventArgs e)
        {
            txt_leitorSerial.Clear();
        }

        private void btn_salvarDisplay_Click(object sender, EventArgs e)
        {
            // Clipboard.SetText rejects an empty string, so this check keeps an empty display from
            // causing an exception.
            if (txt_leitorSerial.Text != "")
            {
                Clipboard.SetText(txt_leitorSerial.Text);
            }
        }

        private void btn_pausarDisplay_Click(object sender, EventArgs e)
        {
            // Toggles timer1 and the button's icon and text together. btn_lerConfig_Click tests
            // the "Iniciar" text to know whether the display is paused.
            if (timer1.Enabled == true)
            {
                timer1.Enabled = false;

                btn_pausarDisplay.ImageKey = "play.png";
                btn_pausarDisplay.Text = "Iniciar";
            }
            else if(timer1.Enabled == false)
            {
                timer1.Enabled = true;


                btn_pausarDisplay.ImageKey = "pausar.png";
                btn_pausarDisplay.Text = "Pausar";
            }
        }

        private void btn_resetarFabrica_Click(object sender, EventArgs e)
        {
            // Only a Yes answer starts the reset. The counter is forced back to 50 so the timer
            // always starts from the top.
            if(MessageBox.Show("Tem certeza que quer voltar com as configurações de fábrica?", "Reset de Fábrica", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                if (configFabrica != 50)
                {
                    configFabrica = 50;
                }
                tmrFabrica.Enabled = true;
            }
        }

        private void tmrFabrica_Tick(object sender, EventArgs e)
        {
            // The counter is decremented first, so the first tick sees 49. Ticks 49 and 48 do
            // nothing.
            configFabrica--;

            // At 47 the form is cleared, the port UI is closed and the connect button is disabled.
            // Status polling is also stopped so it does not run during the writes.
            if (configFabrica == 47)
            {
                ClearConfig();
                portClosed();
                btn_openPort.Enabled = false;
                tmrStatus.Enabled = false;
            }

            if (configFabrica == 36)
            {
                // From 36 down to 4, each set command below is written once, on its own tick, with
                // one to three idle ticks between writes. The values are fixed and do not come
                // from the form.
                serialPort.Write("(apn,1,virtueyes.com.br,virtu,virtu)");
            }

            if (configFabrica == 33)
            {
                serialPort.Write("(ip,1,1,203.0.113.19,7770,1)");
            }

            if (configFabrica == 31)
            {
                serialPort.Write("(uptime,1,60,1800,35)");

            }

            if (configFabrica == 29)
            {
                serialPort.Write("(speed,1,200,60)");
            }


            if (configFabrica == 27)
            {
                serialPort.Write("(shake,1,0,2)");
            }

            if (configFabrica == 25)
            {
                serialPort.Write("(acc,1,0,1)");
            }

            if (configFabrica == 22)
            {
                serialPort.Write("(sleep,1,0,0,1440)");
            }

            if (configFabrica == 20)
            {
                serialPort.Write("(mile,1,0)");

            }

            if (configFabrica == 18)
            {
                serialPort.Write("(blind,1,0)");
            }



            if (configFabrica == 15)
            {
                serialPort.Write("(ack,1,1,5,2)");
            }

            if (configFabrica == 13)
            {
                serialPort.Write("(timezone,1,08:00,08:00)");
            }

            if (configFabrica == 11)
            {
                serialPort.Write("(protocol,1,0)");
            }

            if (configFabrica == 9)
            {
                serialPort.Write("(808ext,1,30,31,E1,FE,FC,FD,88)");
            }

            if (configFabrica == 7)
            {
                serialPort.Write("(acchours,1,0)");
            }

            if (configFabrica == 5)
            {
                serialPort.Write("(driver,1,50,50,50,60,30,30)");
            }

            if (configFabrica == 4)
            {
                serialPort.Write("(drivetype,1,0)");
            }

            if (configFabrica == 2)
            {
                // Clearing the display here gives the read that follows an empty text box to scan.
                txt_leitorSerial.Clear();
            }

            if (configFabrica == 0)
            {
                // At 0 the connect button comes back and the timer is stopped and re-armed. A read
                // is then started from 103 so the new settings are shown in the form.
                // tmrConfig_Tick falls from 103 to the IMEI query on its first tick.
                btn_openPort.Enabled = true;
                tmrFabrica.Enabled = false;
                configFabrica = 50;
                if (tempo != 100)
                {
                    tempo = 103;
                }              
                tmrConfig.Enabled = true;
            }
        }

        /// <summary>
        /// Builds "(ip,1,1,address,port,type)", with type "1" for TCP and "0" for UDP. With neither
        /// radio button checked, a message is shown. With an empty address or port, nothing is sent
        /// and no message appears.
        /// </summary>
        private void btn_ip_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                string tipo = "";

                if (rb_tcp.Checked)
                {
                    tipo = "1";
                    if (txt_ip.Text != "" && txt_porta.Text != "")
                    {
                        string cmd = "(ip,1,1," + txt_ip.Text + "," + txt_porta.Text + "," + tipo + ")";
                        serialPort.Write(cmd);
                    }
                }

                else if (rb_udp.Checked)
                {
                    tipo = "0";

                    if (txt_ip.Text != "" && txt_porta.Text != "")
                    {
                        string cmd = "(ip,1,1," + txt_ip.Text + "," + txt_porta.Text + "," + tipo + ")";
                        serialPort.Write(cmd);
                    }
                }
                else
                {
                    MessageBox.Show("Favor marcar todas as configurações do IP/PORTA.");
                }
            }
        }

        /// <summary>
        /// Only the APN is required. Empty login or password fields still produce a command with
        /// empty fields, such as "(apn,1,name,,)".
        /// </summary>
        private void btn_apn_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                if (txt_apn.Text != "")
                {
                    string login = txt_login.Text;
                    string senha = txt_senha.Text;

                    string cmd = "(apn,1," + txt_apn.Text + "," + login + "," + senha + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar a apn.");
                }
            }
        }

        private void btn_comunicação_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // All three interval fields are required. They are sent in the order
                // tmrConfig_Tick reads them from the uptime reply.
                if (txt_tempoMovimento.Text != "" && txt_tempoParado.Text != "" && txt_angulo.Text != "")
                {
                    string cmd = "(uptime,1," + txt_tempoMovimento.Text + "," + txt_tempoParado.Text + "," + txt_angulo.Text + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar todas as configurações de comunicação.");
                }
            }
        }

        private void btn_tipoIgnicao_Click(object sender, EventArgs e)
        {
            // When either combo box is empty, the whole click does nothing and shows no message.
            if (serialPort.IsOpen && cb_tipoIgnicao.Text != "" && cb_travaPosicao.Text != "")
            {
                string pre = "";
                string pos = "";

                // Combo text maps back to codes 1, 0 and 2. Text outside these shows a message,
                // and both messages can appear on one click.
                if (cb_tipoIgnicao.Text == "Pós-Chave")
                {
                    pre = "1";
                }
                else if (cb_tipoIgnicao.Text == "Ignição Virtual")
                {
                    pre = "0";
                }
                else if (cb_tipoIgnicao.Text == "Ignição Virtual e Pós-Chave")
                {
                    pre = "2";
                }
                else
                {
                    MessageBox.Show("Favor marcar o tipo de ingnição.");
                }

                if (cb_travaPosicao.Text == "Habilitar")
                {
                    pos = "1";
                }
                else if (cb_travaPosicao.Text == "Desabilitar")
                {
                    pos = "0";
                }
                else
                {
                    MessageBox.Show("Favor marcar se o rastreador trava a posição.");
                }

                // The command is sent only when both codes are set. Example: "Pós-Chave" with
                // "Habilitar" gives "(acc,1,1,1)".
                if (pos != "" && pre != "")
                {
                    string cmd = "(acc,1," + pre + "," + pos + ")";
                    serialPort.Write(cmd);
                }
            }
        }

        private void btn_sleep_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // When no radio button is checked, `tipo` stays empty. The first message is shown,
                // and then the else branch below shows the second one too.
                string tipo = "";
                if (rb_habilitarSleep.Checked)
                {
                    tipo = "1";
                }
                else if (rb_desabilitarSleep.Checked)
                {
                    tipo = "0";
                }
                else
                {
                    MessageBox.Show("Favor selecionar se vai ou não habilitar o sleep.");
                }

                if (txt_envioSleep.Text != "" && txt_intervaloSleep.Text != "" && tipo != "")
                {
                    string cmd = "(sleep,1," + tipo + "," + txt_envioSleep.Text + "," + txt_intervaloSleep.Text + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar a configuração do sleep corretamente.");
                }
            }
        }

        private void btn_velocidade_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // Both fields are required. The speed goes before the duration, as in the speed
                // reply.
                if (txt_duracao.Text != "" && txt_velocidade.Text != "")
                {
                    string cmd = "(speed,1," + txt_velocidade.Text + "," + txt_duracao.Text + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar corretamente a configuração do alarme de velocidade.");
                }
            }
        }

        private void btn_filaCom_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                string fila = "";
                if (serialPort.IsOpen)
                {
                    // FIFO sends "0" and LIFO sends "1". Any other non-empty text leaves `fila`
                    // empty, and the command still goes out as "(blind,1,)".
                    if (cb_fila.Text == "FIFO")
                    {
                        fila = "0";
                    }
                    if (cb_fila.Text == "LIFO")
                    {
                        fila = "1";
                    }
                    if(cb_fila.Text != "")
                    {
                        string cmd = "(blind,1," + fila + ")";
                        serialPort.Write(cmd);
                    }
                    else
                    {
                        MessageBox.Show("Favor informar o tipo de fila de comunicação.");
                    }                  
                }
            }
        }

        private void btn_ack_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                string aut = "";

                // If both radio buttons were checked, the disable value would win because it is
                // tested second. If neither is checked, `aut` stays empty and the message is
                // shown.
                if (rb_habilitarACK.Checked)
                {
                    aut = "1";
                }
                if (rb_desabilitarACK.Checked)
                {
                    aut = "0";
                }

                if (txt_limiteACK.Text != "" && txt_reenvioACK.Text != "" && aut != "")
                {
                    string cmd = "(ack,1," + aut + "," + txt_limiteACK.Text + "," + txt_reenvioACK.Text + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar as configurações do ack.");
                }
            }
        }

        private void btn_shake_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // Threshold and count are both required, and they are sent in the order the shake
                // reply lists them.
                if (txt_limiarShake.Text != "" && txt_temposShake.Text != "")
                {
                    string cmd = "(shake,1," + txt_limiarShake.Text + "," + txt_temposShake.Text + ")";
                    serialPort.Write(cmd);
                }
                else
                {
                    MessageBox.Show("Favor informar as configurações do shake.");
                }
            }
        }

        private void btn_extensao_Click(object sender, EventArgs e)
        {
            if (serialPort.IsOpen)
            {
                // When checked, it sends the fixed extension list that tmrConfig_Tick compares
                // against. When unchecked, it sends the command with no list.
                if (ckb_extensao.Checked)
                {
                    string cmd = "(808ext,1,30,31,E1,FE,FC,FD,88)";
                    serialPort.Write(cmd);
                }
                else
                {
                    string cmd = "(808ext,1)";
                    serialPort.Write(cmd);
                }
            }
        }
    }
}
