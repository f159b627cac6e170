/*
 * Checks the window's state before any connection, the query frame that ClassG109 gives for a few
 * codes, the XML that getxml writes for a profile, and the key filter fusoNum.
 */
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace LeitorCom.Tests
{
    public class ProgramaTests
    {
        [Fact]
        public void JanelaAbreDesconectadaComPortasEHorario()
        {
            using (var janela = new Janela())
            {
                Assert.Equal("Conectar", janela.Texto("btn_openPort"));
                // The default baud selection is item 7, whose text is 115200.
                Assert.Equal(7, janela.Campo<ComboBox>("cb_baudrate").SelectedIndex);
                Assert.Equal("115200", janela.Texto("cb_baudrate"));
                // The port list must match what SerialPort.GetPortNames reports, item for item and
                // in the same order.
                Assert.Equal(SerialPort.GetPortNames(), janela.Campo<ComboBox>("cb_porta").Items.Cast<string>());
                Assert.True(janela.Campo<PictureBox>("pcb_desconected").Visible);
                Assert.False(janela.Campo<PictureBox>("pcb_conected").Visible);
                Assert.False(janela.Campo<Button>("btn_ip").Enabled);
                Assert.False(janela.Campo<Button>("btn_enviar").Enabled);
                Assert.True(janela.Campo<Button>("btn_att_portas").Enabled);
                // One manual tick of the clock timer is enough to fill the date label.
                janela.Tick("tmrHorario");
                Assert.NotEqual("", janela.Texto("lbl_data"));
            }
        }

        [Fact]
        public void ConfigDaConsultaDeCadaCodigo()
        {
            var config = new ClassG109();
            Assert.Equal("(blind,0)", config.Config(5));
            Assert.Equal("(ip,0)", config.Config(17));
            Assert.Equal("(apn,0)", config.Config(19));
            // Codes next to the known ones, such as 4, 18 and 20, give an empty string instead of
            // a frame.
            Assert.Equal("", config.Config(4));
            Assert.Equal("", config.Config(18));
            Assert.Equal("", config.Config(20));
        }

        [Fact]
        public void CriarXmlEscrevePerfilComLoginESenhaVazios()
        {
            var arquivo = Path.GetTempFileName();
            // An empty login and password must still write their elements, because a missing node
            // would make SelectSingleNode return null and InnerText throw.
            new getxml().criarXml(arquivo, "frota", "apn.exemplo", "", "", "1800", "60", "35", "127.0.0.1", "7770", "1", "Pós-Chave", "Habilitar", "10", "100", "30");
            var documento = new XmlDocument();
            documento.Load(arquivo);
            Assert.Equal("frota", documento.SelectSingleNode("/Perfil/name_perfil").InnerText);
            Assert.Equal("", documento.SelectSingleNode("/Perfil/login_apn").InnerText);
            Assert.Equal("", documento.SelectSingleNode("/Perfil/senha_apn").InnerText);
            // The accented value must survive the write and the read unchanged.
            Assert.Equal("Pós-Chave", documento.SelectSingleNode("/Perfil/ignicao").InnerText);
            File.Delete(arquivo);
        }

        [Fact]
        public void FusoNumRecusaMenosEAceitaDigito()
        {
            using (var janela = new Janela())
            {
                var menos = new KeyPressEventArgs('-');
                janela.Chamar("fusoNum", menos);
                // Handled set to true means the minus key is dropped, while a digit passes through
                // with Handled left false.
                Assert.True(menos.Handled);
                var digito = new KeyPressEventArgs('5');
                janela.Chamar("fusoNum", digito);
                Assert.False(digito.Handled);
            }
        }
    }
}
