using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LeitorCom.Tests
{
    /// <summary>
    /// The main window as the program opens it, with its private controls reached by reflection,
    /// and, once connected, a socat pty pair whose far end (Rastreador) the test reads and writes.
    /// </summary>
    public sealed class Janela : IDisposable
    {
        const BindingFlags Membros = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        public readonly G109 Form = new G109();
        public SerialPort Rastreador;
        Process socat;

        public Janela()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Campo<T>(string nome) => (T)typeof(G109).GetField(nome, Membros).GetValue(Form);

        public string Texto(string nome) => Campo<Control>(nome).Text;

        public void Chamar(string metodo, EventArgs e = null)
        {
            var metodoInfo = typeof(G109).GetMethod(metodo, Membros);
            metodoInfo.Invoke(Form, metodoInfo.GetParameters().Length == 0 ? null : new object[] { null, e ?? EventArgs.Empty });
        }

        public void Tick(string timer) => Chamar(timer + "_Tick");

        /// <summary>Shows the button's tab, as a user would, and clicks it.</summary>
        public void Clicar(string botao)
        {
            var controle = Campo<Button>(botao);
            for (var pai = controle.Parent; pai != null; pai = pai.Parent)
            {
                if (pai is TabPage pagina)
                {
                    ((TabControl)pagina.Parent).SelectedTab = pagina;
                }
            }
            Assert.True(controle.Enabled, botao + " bloqueado");
            controle.PerformClick();
        }

        /// <summary>
        /// Runs the action, answering each message box it opens, and giving each file dialog the
        /// file name arquivo; returns the message boxes' texts.
        /// </summary>
        public List<string> Responder(Action acao, DialogResult resposta = DialogResult.OK, string arquivo = null)
        {
            var textos = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (var caixa in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (caixa.GetType().Name == "MessageBoxForm")
                    {
                        textos.Add((string)caixa.GetType().GetField("msgbox_text", Membros).GetValue(caixa));
                        caixa.DialogResult = resposta;
                    }
                    if (caixa.GetType().Name == "DialogForm" && caixa.Visible)
                    {
                        Descendentes(caixa).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = arquivo;
                        ((Button)caixa.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                acao();
            }
            finally
            {
                timer.Dispose();
            }
            return textos;
        }

        static IEnumerable<Control> Descendentes(Control pai) =>
            pai.Controls.Cast<Control>().SelectMany(filho => new[] { filho }.Concat(Descendentes(filho)));

        /// <summary>Starts a pty pair, chooses one end in the port list and clicks Conectar.</summary>
        public void Conectar()
        {
            var par = Path.Combine(Path.GetTempPath(), "leitorcom-" + Guid.NewGuid().ToString("N"));
            socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={par}-a pty,raw,echo=0,link={par}-b") { UseShellExecute = false });
            for (var i = 0; i < 100 && !(File.Exists(par + "-a") && File.Exists(par + "-b")); i++)
            {
                Thread.Sleep(50);
            }
            Rastreador = new SerialPort(par + "-b", 115200);
            Rastreador.Open();
            Campo<ComboBox>("cb_porta").Text = par + "-a";
            Clicar("btn_openPort");
            Tick("tmrInicial");
            Tick("tmrInicial");
        }

        /// <summary>The frames the program wrote since the last call.</summary>
        public List<string> Recebidos()
        {
            var texto = "";
            for (Thread.Sleep(40); Rastreador.BytesToRead > 0; Thread.Sleep(40))
            {
                texto += Rastreador.ReadExisting();
            }
            var quadros = new List<string>();
            foreach (Match m in Regex.Matches(texto, @"\([^()]*\)"))
            {
                quadros.Add(m.Value);
            }
            return quadros;
        }

        /// <summary>Writes a reply line on the tracker's end and lets timer1 carry it into the log.</summary>
        public void Enviar(string linha)
        {
            Rastreador.Write(linha + "\r\n");
            for (var i = 0; i < 200 && Campo<SerialPort>("serialPort").BytesToRead < linha.Length + 2; i++)
            {
                Thread.Sleep(10);
            }
            Tick("timer1");
        }

        /// <summary>Ticks tmrConfig until the read ends, answering each query from respostas.</summary>
        public void Ler(Dictionary<string, string> respostas)
        {
            for (var i = 0; i < 60 && Campo<System.Windows.Forms.Timer>("tmrConfig").Enabled; i++)
            {
                Tick("tmrConfig");
                foreach (var quadro in Recebidos())
                {
                    if (respostas.TryGetValue(quadro, out var resposta))
                    {
                        Enviar(resposta);
                    }
                }
            }
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Rastreador?.Close();
            if (socat != null && !socat.HasExited)
            {
                socat.Kill();
            }
        }
    }
}
