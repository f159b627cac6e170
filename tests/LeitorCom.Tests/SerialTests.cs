/*
 * Drives the window through a connected session against scripted tracker replies, with timers
 * ticked by hand so that each step runs in a known order. Conectada connects and feeds the read
 * sequence from Respostas. The tests then check how each reply lands in the form, and they cover
 * disconnecting, the log buttons, manual sends, every write button, the write-all and
 * factory-reset sequences, reboot and the status polls. After each action the tests read Recebidos
 * and expect it to hold only the frames that action wrote. Gravacoes ties the read and write sides
 * together, since its frames repeat the values the replies load.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace LeitorCom.Tests
{
    public class SerialTests
    {
        /// <summary>The tracker's replies to the read sequence's queries.</summary>
        internal static Dictionary<string, string> Respostas() => new Dictionary<string, string>
        {
            ["(imei,0)"] = "(imei,0,860000000000001)",
            ["(apn,0)"] = "(apn,0,apn.exemplo,usuario,senha)",
            ["(ip,0)"] = "(ip,0,1,127.0.0.1,7770,1)",
            ["(ver,0)"] = "(ver,0,G109_V1.0.0)",
            ["(uptime,0)"] = "(uptime,0,60,1800,35)",
            ["(speed,0)"] = "(speed,0,100,30)",
            ["(acc,0)"] = "(acc,0,1,1)",
            ["(sleep,0)"] = "(sleep,0,1,5,1440)",
            ["(id,0)"] = "(id,0,SN123)",
            ["(mile,0)"] = "(mile,0,12345)",
            ["(blind,0)"] = "(blind,0,1)",
            ["(ack,0)"] = "(ack,0,1,5,2)",
            ["(timezone,0)"] = "(timezone,0,3:0,4:30)",
            ["(protocol,0)"] = "(protocol,0,6)",
            ["(shake,0)"] = "(shake,0,3,2)",
            ["(808ext,0)"] = "(808ext,0)",
            ["(acchours,0)"] = "(acchours,0,250)",
            ["(drivetype,0)"] = "(drivetype,0,0)",
            ["(driver,0)"] = "(driver,0,50,50,50,60,30,30)",
        };

        /// <summary>Each setting button, in write-all order, with the frames it writes for the form that Respostas fills.</summary>
        static readonly (string Botao, string[] Quadros)[] Gravacoes =
        {
            ("btn_ip", new[] { "(ip,1,1,127.0.0.1,7770,1)" }),
            ("btn_apn", new[] { "(apn,1,apn.exemplo,usuario,senha)" }),
            ("btn_comunicação", new[] { "(uptime,1,60,1800,35)" }),
            ("btn_tipoIgnicao", new[] { "(acc,1,1,1)" }),
            ("btn_velocidade", new[] { "(speed,1,100,30)" }),
            ("btn_sleep", new[] { "(sleep,1,1,5,1440)" }),
            ("btn_filaCom", new[] { "(blind,1,1)" }),
            ("btn_ack", new[] { "(ack,1,1,5,2)" }),
            ("btn_shake", new[] { "(shake,1,3,2)" }),
            ("btn_extensao", new[] { "(808ext,1)" }),
            ("btn_timezone", new[] { "(timezone,1,3:0,4:30)" }),
            ("btn_protocolo", new[] { "(protocol,1,6)" }),
            ("btn_hodometro", new[] { "(mile,1,12345)" }),
            ("btn_horimetro", new[] { "(acchours,1,250)" }),
            ("btn_telemetria", new[] { "(drivetype,1,0)", "(driver,1,50,50,50,60,30,30)" }),
        };

        internal static Janela Conectada()
        {
            var janela = new Janela();
            janela.Conectar();
            janela.Ler(Respostas());
            // The caller owns the returned window and disposes it, as every test does with using.
            return janela;
        }

        /// <summary>Ticks a timer until it stops, tmrTele with it, and returns the frames written.</summary>
        static List<string> Rodar(Janela janela, string timer)
        {
            var quadros = new List<string>();
            // The cap of 60 ticks ends the loop even if the timer never stops; otherwise the loop
            // runs until the timer disables itself.
            for (var i = 0; i < 60 && janela.Campo<Timer>(timer).Enabled; i++)
            {
                janela.Tick(timer);
                // Frames sent through tmrTele during another timer's run are ticked out here, so
                // write-all collects the two telemetry frames in sequence.
                if (janela.Campo<Timer>("tmrTele").Enabled)
                {
                    janela.Tick("tmrTele");
                }
                // Frames are collected after each round, so they keep the order in which they were
                // written.
                quadros.AddRange(janela.Recebidos());
            }
            return quadros;
        }

        [Fact]
        public void ConectarLeTodasAsConfiguracoesEDesconectarLimpa()
        {
            using (var janela = Conectada())
            {
                // A finished read stops tmrConfig and leaves tmrStatus polling.
                Assert.False(janela.Campo<Timer>("tmrConfig").Enabled);
                Assert.True(janela.Campo<Timer>("tmrStatus").Enabled);
                Assert.True(janela.Campo<PictureBox>("pcb_conected").Visible);
                Assert.False(janela.Campo<PictureBox>("pcb_desconected").Visible);
                Assert.True(janela.Campo<Button>("btn_ip").Enabled);
                Assert.Equal("Desconectar", janela.Texto("btn_openPort"));
                // Several fields come from one reply. "(uptime,0,60,1800,35)" fills the moving
                // time 60, the stopped time 1800 and the angle 35. "(timezone,0,3:0,4:30)" splits
                // into hours 3 and 4 and minutes 0 and 30. The six driver values are joined back
                // with commas into txt_sensor. "(blind,0,1)" shows as LIFO, and "(acc,0,1,1)"
                // shows as Pós-Chave and Habilitar.
                var esperados = new Dictionary<string, string>
                {
                    ["txt_imeiRastreador"] = "860000000000001", ["txt_apn"] = "apn.exemplo", ["txt_login"] = "usuario",
                    ["txt_senha"] = "senha", ["txt_ip"] = "127.0.0.1", ["txt_porta"] = "7770", ["txt_firmware"] = "G109_V1.0.0",
                    ["txt_tempoMovimento"] = "60", ["txt_tempoParado"] = "1800", ["txt_angulo"] = "35", ["txt_velocidade"] = "100",
                    ["txt_duracao"] = "30", ["cb_tipoIgnicao"] = "Pós-Chave", ["cb_travaPosicao"] = "Habilitar",
                    ["txt_envioSleep"] = "5", ["txt_intervaloSleep"] = "1440", ["txt_sn"] = "SN123", ["txt_hodometro"] = "12345",
                    ["cb_fila"] = "LIFO", ["txt_limiteACK"] = "5", ["txt_reenvioACK"] = "2", ["txt_horaTCP"] = "3",
                    ["txt_minutoTCP"] = "0", ["txt_horaSMS"] = "4", ["txt_minutoSMS"] = "30", ["txt_limiarShake"] = "3",
                    ["txt_temposShake"] = "2", ["txt_horimetro"] = "250", ["txt_sensor"] = "50,50,50,60,30,30",
                };
                foreach (var campo in esperados)
                {
                    Assert.Equal(campo.Value, janela.Texto(campo.Key));
                }
                foreach (var marcado in new[] { "rb_tcp", "rb_habilitarSleep", "rb_habilitarACK", "rb_comFuncao", "rb_gps" })
                {
                    Assert.True(janela.Campo<RadioButton>(marcado).Checked, marcado);
                }
                // The bare "(808ext,0)" reply, with no values after the code, leaves the extension
                // box clear.
                Assert.False(janela.Campo<CheckBox>("ckb_extensao").Checked);

                janela.Clicar("btn_openPort");
                // A tmrInicial tick follows the click before the reset form is checked, as in the
                // empty-port test.
                janela.Tick("tmrInicial");
                Assert.Equal("Conectar", janela.Texto("btn_openPort"));
                Assert.Equal("", janela.Texto("txt_imeiRastreador"));
                Assert.Equal("", janela.Texto("txt_leitorSerial"));
                Assert.False(janela.Campo<Button>("btn_ip").Enabled);
                Assert.True(janela.Campo<PictureBox>("pcb_desconected").Visible);
            }
        }

        [Fact]
        public void ConectarSemPortaAvisa()
        {
            using (var janela = new Janela())
            {
                janela.Campo<ComboBox>("cb_porta").Text = "";
                janela.Clicar("btn_openPort");
                // The empty-port warning appears during the tmrInicial tick, and the button is
                // left ready for another attempt.
                Assert.Equal(new[] { "Porta não selecionada." }, janela.Responder(() => janela.Tick("tmrInicial")));
                Assert.Equal("Conectar", janela.Texto("btn_openPort"));
                Assert.True(janela.Campo<Button>("btn_openPort").Enabled);
            }
        }

        [Fact]
        public void LogPausaLimpaCopiaERelConfiguracoes()
        {
            using (var janela = Conectada())
            {
                janela.Clicar("btn_pausarDisplay");
                Assert.Equal("Iniciar", janela.Texto("btn_pausarDisplay"));
                Assert.False(janela.Campo<Timer>("timer1").Enabled);
                janela.Clicar("btn_pausarDisplay");
                Assert.Equal("Pausar", janela.Texto("btn_pausarDisplay"));
                Assert.True(janela.Campo<Timer>("timer1").Enabled);

                janela.Clicar("btn_salvarDisplay");
                // Copying the log puts the received replies on the clipboard, including the last
                // reply of the read sequence.
                Assert.Contains("(driver,0,50,50,50,60,30,30)", Clipboard.GetText());
                janela.Clicar("btn_limparDisplay");
                Assert.Equal("", janela.Texto("txt_leitorSerial"));
                // Copying again after clearing exercises the empty-log case.
                janela.Clicar("btn_salvarDisplay");

                janela.Clicar("btn_pausarDisplay");
                janela.Clicar("btn_lerConfig");
                // Starting a new read resumes a paused display and stops the status polls while
                // the read runs.
                Assert.Equal("Pausar", janela.Texto("btn_pausarDisplay"));
                Assert.False(janela.Campo<Timer>("tmrStatus").Enabled);
                // Clearing the APN first shows that the new reply refills it rather than leaving
                // the old text.
                janela.Campo<TextBox>("txt_apn").Clear();
                var respostas = Respostas();
                // A reply with empty login and password fields is accepted, and drivetype 1
                // selects rb_gsensor instead of rb_gps.
                respostas["(apn,0)"] = "(apn,0,outra.apn,,)";
                respostas["(drivetype,0)"] = "(drivetype,0,1)";
                janela.Ler(respostas);
                Assert.Equal("outra.apn", janela.Texto("txt_apn"));
                Assert.True(janela.Campo<RadioButton>("rb_gsensor").Checked);
                Assert.False(janela.Campo<Timer>("tmrConfig").Enabled);
            }
        }

        [Fact]
        public void EnviarComandoPeloBotaoEPeloEnter()
        {
            using (var janela = Conectada())
            {
                janela.Campo<TextBox>("txt_enviar").Text = "(imei,0)";
                janela.Clicar("btn_enviar");
                Assert.Equal(new[] { "(imei,0)" }, janela.Recebidos());
                janela.Chamar("txt_enviar_KeyDown", new KeyEventArgs(Keys.Enter));
                // The text stays in the box after the button send, so Enter sends the same frame
                // again.
                Assert.Equal(new[] { "(imei,0)" }, janela.Recebidos());
            }
        }

        [Fact]
        public void CadaBotaoDeConfiguracaoEscreveSeuQuadro()
        {
            using (var janela = Conectada())
            {
                foreach (var gravacao in Gravacoes)
                {
                    janela.Clicar(gravacao.Botao);
                    // Only the telemetry button writes through tmrTele, so its two frames are
                    // gathered by ticking that timer, while the other buttons' frames are read
                    // right after the click.
                    var quadros = gravacao.Botao == "btn_telemetria" ? Rodar(janela, "tmrTele") : janela.Recebidos();
                    Assert.Equal(gravacao.Quadros, quadros);
                }
            }
        }

        [Fact]
        public void ExtensaoGravadaPelaCaixaVoltaMarcadaNaLeitura()
        {
            using (var janela = Conectada())
            {
                janela.Campo<CheckBox>("ckb_extensao").Checked = true;
                janela.Clicar("btn_extensao");
                // Assert.Single checks that exactly one frame was written and returns that frame.
                var gravado = Assert.Single(janela.Recebidos());
                // The box is cleared first, so only the read can set it again.
                janela.Campo<CheckBox>("ckb_extensao").Checked = false;
                var respostas = Respostas();
                // The written frame is turned into a read reply, so the tracker echoes back what
                // the checked box wrote and the next read must check the box again.
                respostas["(808ext,0)"] = gravado.Replace("(808ext,1,", "(808ext,0,");
                janela.Clicar("btn_lerConfig");
                janela.Ler(respostas);
                Assert.True(janela.Campo<CheckBox>("ckb_extensao").Checked);
            }
        }

        [Fact]
        public void CampoVazioMostraSuaMensagem()
        {
            using (var janela = Conectada())
            {
                janela.Campo<TextBox>("txt_apn").Clear();
                Assert.Equal(new[] { "Favor informar a apn." }, janela.Responder(() => janela.Clicar("btn_apn")));
                // A failed check writes nothing to the port.
                Assert.Empty(janela.Recebidos());
            }
        }

        [Fact]
        public void GravarTodasEscreveCadaConfiguracaoEmOrdem()
        {
            using (var janela = Conectada())
            {
                janela.Clicar("btn_setConfig");
                // The setting buttons stay disabled while the write-all sequence runs, and they
                // come back once setConfig stops.
                Assert.False(janela.Campo<Button>("btn_ip").Enabled);
                var esperados = new List<string>();
                // The expected frames are every button's frames in Gravacoes order, including both
                // telemetry frames.
                foreach (var gravacao in Gravacoes)
                {
                    esperados.AddRange(gravacao.Quadros);
                }
                Assert.Equal(esperados, Rodar(janela, "setConfig"));
                Assert.True(janela.Campo<Button>("btn_ip").Enabled);
            }
        }

        [Fact]
        public void ResetDeFabricaGravaPadroesELeDeVolta()
        {
            using (var janela = Conectada())
            {
                // DialogResult.Yes answers the confirmation, so the reset goes ahead.
                var textos = janela.Responder(() => janela.Clicar("btn_resetarFabrica"), DialogResult.Yes);
                Assert.Equal(new[] { "Tem certeza que quer voltar com as configurações de fábrica?" }, textos);
                // The factory values are written in this fixed order and end with driver before
                // drivetype, the reverse of the telemetry button's order.
                Assert.Equal(new[]
                {
                    "(apn,1,virtueyes.com.br,virtu,virtu)", "(ip,1,1,203.0.113.19,7770,1)", "(uptime,1,60,1800,35)",
                    "(speed,1,200,60)", "(shake,1,0,2)", "(acc,1,0,1)", "(sleep,1,0,0,1440)", "(mile,1,0)", "(blind,1,0)",
                    "(ack,1,1,5,2)", "(timezone,1,08:00,08:00)", "(protocol,1,0)", "(808ext,1,30,31,E1,FE,FC,FD,88)",
                    "(acchours,1,0)", "(driver,1,50,50,50,60,30,30)", "(drivetype,1,0)",
                }, Rodar(janela, "tmrFabrica"));
                // After the reset the form is emptied, and tmrConfig restarts to read the new
                // values back.
                Assert.Equal("", janela.Texto("txt_apn"));
                Assert.True(janela.Campo<Timer>("tmrConfig").Enabled);

                var respostas = Respostas();
                // The reply now carries the extension values the reset wrote, so the read checks
                // the box.
                respostas["(808ext,0)"] = "(808ext,0,30,31,E1,FE,FC,FD,88)";
                janela.Ler(respostas);
                Assert.False(janela.Campo<Timer>("tmrConfig").Enabled);
                Assert.True(janela.Campo<Button>("btn_ip").Enabled);
                Assert.True(janela.Campo<RadioButton>("rb_gps").Checked);
                Assert.True(janela.Campo<CheckBox>("ckb_extensao").Checked);
                Assert.Equal("50,50,50,60,30,30", janela.Texto("txt_sensor"));
            }
        }

        [Fact]
        public void ReiniciarEscreveReboot()
        {
            using (var janela = Conectada())
            {
                janela.Clicar("btn_reiniciarRastreador");
                Assert.Equal(new[] { "(reboot,1)" }, janela.Recebidos());
            }
        }

        [Fact]
        public void StatusPerguntaELeSinalServidorSocketEPotencia()
        {
            using (var janela = Conectada())
            {
                // One status cycle is 20 ticks of tmrStatus, during which the three polls are
                // written once each, in this order.
                List<string> Ciclo()
                {
                    var polls = new List<string>();
                    for (var i = 0; i < 20; i++)
                    {
                        janela.Tick("tmrStatus");
                        polls.AddRange(janela.Recebidos());
                    }
                    return polls;
                }
                Assert.Equal(new[] { "(connect,0)", "(peripheral,0)", "(all)" }, Ciclo());
                // Closed for more than a cycle, then open again: the polls resume.
                var porta = janela.Campo<SerialPort>("serialPort");
                porta.Close();
                for (var i = 0; i < 25; i++)
                {
                    janela.Tick("tmrStatus");
                }
                // Reopening the port lets the next cycle start again from the connect poll.
                porta.Open();
                Assert.Equal(new[] { "(connect,0)", "(peripheral,0)", "(all)" }, Ciclo());

                // Of the peripheral reply's fields, only the power value is checked, and 12480 is
                // displayed as 12,480.
                janela.Enviar("(peripheral,0,acc:0;in1:0;out1:0;power:12480;bat:4100)");
                Assert.Equal("12,480", janela.Texto("txt_potencia"));
                // Each case changes only the numbers after gprs,0 in the all reply. The first
                // number is the signal quoted in the network text, and a 0 there gives the no-SIM
                // text instead.
                var casos = new[]
                {
                    ("25,6,1,1,2", "Marcação de rede bem sucedida! Sinal:25", "Servidor conectado com sucesso!", "Socket Online."),
                    ("19,3,1,1,1", "Rede com baixo nivel de sinal! Sinal:19", "Conectado no serviço de rede.", "Conectando no Socket."),
                    ("0,0,1,1,0", "SimCard não identificado ou fora de sinal.", "Modulo GSM ativado, porém sem sinal.", "Socket Offline."),
                };
                foreach (var (gprs, sinal, servidor, socket) in casos)
                {
                    janela.Campo<TextBox>("txt_leitorSerial").Clear();
                    janela.Enviar("(all,0,gps,1,8*gsm,1*acc,0*in,0*ext,0*gprs,0," + gprs + "*end)");
                    Assert.Equal(sinal, janela.Texto("txt_sinal"));
                    Assert.Equal(servidor, janela.Texto("txt_servidor"));
                    Assert.Equal(socket, janela.Texto("txt_socket"));
                }
            }
        }
    }
}
