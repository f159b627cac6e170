/*
 * Checks profiles end to end on a window filled from the scripted tracker replies. Values are
 * saved to a temporary XML file, the form is cleared, and loading the file must bring back every
 * text field and checked option. A second test checks the warnings shown when the profile name or
 * any other field is missing before saving.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LeitorCom.Tests
{
    public class PerfilTests
    {
        [Fact]
        public void PerfilSalvoVoltaInteiroAoFormularioLimpo()
        {
            // A fresh GUID name, in the 32-digit format without hyphens, keeps runs from sharing a
            // file.
            var arquivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            using (var janela = SerialTests.Conectada())
            {
                // The ampersand and angle brackets here make the saved XML escape them, and the
                // load must return them unchanged.
                janela.Campo<TextBox>("txt_perfil").Text = "frota & filhos";
                janela.Campo<TextBox>("txt_senha").Text = "s&n<h>a";
                // The connect-time reply leaves this box clear, so setting it proves that the
                // saved file carries its state.
                janela.Campo<CheckBox>("ckb_extensao").Checked = true;
                var campos = new[]
                {
                    "txt_perfil", "txt_apn", "txt_login", "txt_senha", "txt_ip", "txt_porta", "txt_tempoMovimento", "txt_tempoParado",
                    "txt_angulo", "cb_tipoIgnicao", "cb_travaPosicao", "txt_envioSleep", "txt_intervaloSleep", "txt_hodometro",
                    "txt_velocidade", "txt_duracao", "cb_fila", "txt_limiteACK", "txt_reenvioACK", "txt_limiarShake", "txt_temposShake",
                    "txt_horaTCP", "txt_minutoTCP", "txt_horaSMS", "txt_minutoSMS", "txt_horimetro", "txt_sensor",
                };
                var marcados = new[] { "rb_tcp", "rb_habilitarSleep", "rb_habilitarACK", "rb_comFuncao", "rb_gps", "ckb_extensao" };
                // Records every field's text before saving, to compare after the reload.
                var valores = campos.ToDictionary(c => c, janela.Texto);
                Assert.Empty(janela.Responder(() => janela.Clicar("btn_salvarPerfil"), arquivo: arquivo));
                Assert.True(File.Exists(arquivo));

                janela.Chamar("ClearConfig");
                Assert.Equal("", janela.Texto("txt_apn"));
                Assert.Empty(janela.Responder(() => janela.Clicar("btn_perfil"), arquivo: arquivo));
                foreach (var campo in campos)
                {
                    Assert.Equal(valores[campo], janela.Texto(campo));
                }
                foreach (var marcado in marcados)
                {
                    // Both control kinds derive from ButtonBase, so the pattern picks the right
                    // Checked property, and the control name labels any failure.
                    Assert.True(janela.Campo<ButtonBase>(marcado) is CheckBox caixa ? caixa.Checked : ((RadioButton)janela.Campo<ButtonBase>(marcado)).Checked, marcado);
                }
            }
            File.Delete(arquivo);
        }

        [Fact]
        public void SalvarPerfilPedeNomeETodosOsCampos()
        {
            using (var janela = SerialTests.Conectada())
            {
                Assert.Equal(new[] { "Favor informar o nome do Perfil!" }, janela.Responder(() => janela.Clicar("btn_salvarPerfil")));
                janela.Campo<TextBox>("txt_perfil").Text = "frota";
                // With the name now given, one empty field such as the IP is enough to trigger the
                // second warning.
                janela.Campo<TextBox>("txt_ip").Clear();
                Assert.Equal(new[] { "Favor informar todos os campos para salvar o perfil." }, janela.Responder(() => janela.Clicar("btn_salvarPerfil")));
            }
        }
    }
}
