/*
 * Writes a device profile to a file as XML text, one element per line, from strings the caller
 * passes. Both methods follow the same steps: create or overwrite the file at path, write the
 * declaration and a Perfil root, write one element per value in a fixed order, then close the root
 * and the file. criarXml writes the shorter set, with a single sleep element. criarXmlG109 adds
 * elements such as tcp, fila, habilitar_ack and tipo_telemetria, and splits sleep into three
 * elements. No state is kept between calls, so each call produces a complete file on its own.
 */
using System.IO;
using System.Security;

//Este arquivo é aonde gero o arquivo XML com os dados passados pelo usuario. 

namespace LeitorCom
{
    /// <summary>
    /// Writes device profiles as XML text line by line; each argument goes inside its element
    /// with the characters that XML reserves escaped, so the reader gets back the same text.
    /// </summary>
    public class getxml
    {
        //aqui gravamos os dados no XML para o G109 tradicional. 

        public void criarXml(string path, string nome, string apn, string login_apn, string senha_apn, string tempoParado, string tempoMovimento, string angulo, string ip, string porta, string sleep,string ignicao, string trava, string hodometro, string velocidade,string duracao)
        {

            StreamWriter writer;

            // File.CreateText writes UTF-8 and replaces any file already at path; a missing
            // directory or a locked file throws here, before anything is written.
            writer = System.IO.File.CreateText(path);
            writer.WriteLine("<?xml version='1.0'?>");
            // The declaration and the root come first, and every element below is a child of
            // Perfil until the root is closed just before the writer.
            writer.WriteLine("<Perfil>");
            // SecurityElement.Escape replaces <, >, &, " and ' with entities, so a name such as
            // a&b is written as a&amp;b and cannot break the element or the root.
            writer.WriteLine("<name_perfil>" + SecurityElement.Escape(nome) + "</name_perfil>");
            writer.WriteLine("<apn>" + SecurityElement.Escape(apn) + "</apn>");
            // For any string exactly one of this test and the next one matches, so login_apn is
            // written once; an empty login produces an empty element instead of being left out.
            if (login_apn == "")
            {
                writer.WriteLine("<login_apn></login_apn>");
            }
            if(login_apn != "")
            {
                writer.WriteLine("<login_apn>" + SecurityElement.Escape(login_apn) + "</login_apn>");
            }
            // Password follows the login pattern: an empty string gives an empty senha_apn
            // element, and any other value is escaped.
            if (senha_apn == "")
            {
                writer.WriteLine("<senha_apn></senha_apn>");
            }
            if (senha_apn != "")
            {
                writer.WriteLine("<senha_apn>" + SecurityElement.Escape(senha_apn) + "</senha_apn>");
            }
            
            // The remaining values are written without checks, each one escaped; an empty string
            // yields an empty element, the same as the login case.
            writer.WriteLine("<tempo_parado>" + SecurityElement.Escape(tempoParado) + "</tempo_parado>");
            writer.WriteLine("<tempo_movimento>" + SecurityElement.Escape(tempoMovimento) + "</tempo_movimento>");
            writer.WriteLine("<angulo>" + SecurityElement.Escape(angulo) + "</angulo>");
            writer.WriteLine("<ip>" + SecurityElement.Escape(ip) + "</ip>");
            writer.WriteLine("<porta>" + SecurityElement.Escape(porta) + "</porta>");
            writer.WriteLine("<sleep>" + SecurityElement.Escape(sleep) + "</sleep>");
            writer.WriteLine("<ignicao>" + SecurityElement.Escape(ignicao) + "</ignicao>");
            writer.WriteLine("<trava>" + SecurityElement.Escape(trava) + "</trava>");
            writer.WriteLine("<hodometro>" + SecurityElement.Escape(hodometro) + "</hodometro>");
            writer.WriteLine("<velocidade>" + SecurityElement.Escape(velocidade) + "</velocidade>");
            writer.WriteLine("<duracao>" + SecurityElement.Escape(duracao) + "</duracao>");

            writer.WriteLine("</Perfil>");
            // Close flushes the buffered text and releases the file; before it runs, the file on
            // disk may hold only part of the profile.
            writer.Close();

        }

        /// <summary>
        /// The elements keep the order of the writes below, not the order of the parameters:
        /// situacaoSleep comes before envioSleep in the list but is written after intervalo_sleep.
        /// </summary>
        public void criarXmlG109(
            string path,
            string nome,
            string apn,
            string login_apn,
            string senha_apn,
            string tempoParado,
            string tempoMovimento,
            string angulo,
            string tcp,
            string ip,
            string porta,
            string situacaoSleep,
            string envioSleep,
            string intervaloSleep,
            string ignicao,
            string trava,
            string hodometro,
            string velocidade,
            string duracao,
            string fila,
            string habilitarAck,
            string tempoLimite,
            string reenvioAck,
            string limiarAlarme,
            string vibracaoCons,
            string extensao,
            string hTCP,
            string mTCP,
            string hSMS,
            string mSMS,
            string protocolo,
            string horimetro,
            string telemetria,
            string tipoTelemetria)
        {

            StreamWriter writer;

            // As in criarXml, any existing file at path is truncated and rewritten in full.
            writer = System.IO.File.CreateText(path);
            writer.WriteLine("<?xml version='1.0'?>");
            writer.WriteLine("<Perfil>");
            writer.WriteLine("<name_perfil>" + SecurityElement.Escape(nome) + "</name_perfil>");
            writer.WriteLine("<apn>" + SecurityElement.Escape(apn) + "</apn>");
            // An empty login or password again produces an empty element rather than being left
            // out.
            if (login_apn == "")
            {
                writer.WriteLine("<login_apn></login_apn>");
            }
            if (login_apn != "")
            {
                writer.WriteLine("<login_apn>" + SecurityElement.Escape(login_apn) + "</login_apn>");
            }
            if (senha_apn == "")
            {
                writer.WriteLine("<senha_apn></senha_apn>");
            }
            if (senha_apn != "")
            {
                writer.WriteLine("<senha_apn>" + SecurityElement.Escape(senha_apn) + "</senha_apn>");
            }
            writer.WriteLine("<tempo_parado>" + SecurityElement.Escape(tempoParado) + "</tempo_parado>");
            writer.WriteLine("<tempo_movimento>" + SecurityElement.Escape(tempoMovimento) + "</tempo_movimento>");
            writer.WriteLine("<angulo>" + SecurityElement.Escape(angulo) + "</angulo>");
            // The tcp element sits between angulo and ip, and criarXml has no such element, so
            // files from the two methods differ in both element set and order.
            writer.WriteLine("<tcp>" + SecurityElement.Escape(tcp) + "</tcp>");
            writer.WriteLine("<ip>" + SecurityElement.Escape(ip) + "</ip>");
            writer.WriteLine("<porta>" + SecurityElement.Escape(porta) + "</porta>");
            // These three elements take the place of the single sleep element that criarXml
            // writes.
            writer.WriteLine("<envio_sleep>" + SecurityElement.Escape(envioSleep) + "</envio_sleep>");
            writer.WriteLine("<intervalo_sleep>" + SecurityElement.Escape(intervaloSleep) + "</intervalo_sleep>");
            writer.WriteLine("<situacao_sleep>" + SecurityElement.Escape(situacaoSleep) + "</situacao_sleep>");
            writer.WriteLine("<ignicao>" + SecurityElement.Escape(ignicao) + "</ignicao>");
            writer.WriteLine("<trava>" + SecurityElement.Escape(trava) + "</trava>");
            writer.WriteLine("<hodometro>" + SecurityElement.Escape(hodometro) + "</hodometro>");
            writer.WriteLine("<velocidade>" + SecurityElement.Escape(velocidade) + "</velocidade>");
            writer.WriteLine("<duracao>" + SecurityElement.Escape(duracao) + "</duracao>");
            writer.WriteLine("<fila>" + SecurityElement.Escape(fila) + "</fila>");
            writer.WriteLine("<habilitar_ack>" + SecurityElement.Escape(habilitarAck) + "</habilitar_ack>");
            // The element name does not match the parameter name here: tempoLimite is written as
            // ack_tempolimite.
            writer.WriteLine("<ack_tempolimite>" + SecurityElement.Escape(tempoLimite) + "</ack_tempolimite>");
            writer.WriteLine("<reenvio_ack>" + SecurityElement.Escape(reenvioAck) + "</reenvio_ack>");
            writer.WriteLine("<limiar_alarme>" + SecurityElement.Escape(limiarAlarme) + "</limiar_alarme>");
            writer.WriteLine("<vibracao_cons>" + SecurityElement.Escape(vibracaoCons) + "</vibracao_cons>");
            writer.WriteLine("<extensao>" + SecurityElement.Escape(extensao) + "</extensao>");
            // Each h parameter goes to an h_ element and each m parameter to a min_ element; for
            // example, mTCP is written as min_tcp.
            writer.WriteLine("<h_tcp>" + SecurityElement.Escape(hTCP) + "</h_tcp>");
            writer.WriteLine("<min_tcp>" + SecurityElement.Escape(mTCP) + "</min_tcp>");
            writer.WriteLine("<h_sms>" + SecurityElement.Escape(hSMS) + "</h_sms>");
            writer.WriteLine("<min_sms>" + SecurityElement.Escape(mSMS) + "</min_sms>");
            writer.WriteLine("<protocolo>" + SecurityElement.Escape(protocolo) + "</protocolo>");
            writer.WriteLine("<horimetro>" + SecurityElement.Escape(horimetro) + "</horimetro>");
            writer.WriteLine("<telemetria>" + SecurityElement.Escape(telemetria) + "</telemetria>");
            writer.WriteLine("<tipo_telemetria>" + SecurityElement.Escape(tipoTelemetria) + "</tipo_telemetria>");
            writer.WriteLine("</Perfil>");
            // Close writes the last buffered lines, including the closing Perfil tag; without it
            // the file would be left as incomplete XML.
            writer.Close();
        }

        

    }
}
