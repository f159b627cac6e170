using System.IO;

//Este arquivo é aonde gero o arquivo XML com os dados passados pelo usuario. 

namespace LeitorCom
{
    /// <summary>
    /// Writes device profiles as XML text line by line; each argument goes inside its element
    /// exactly as received.
    /// </summary>
    public class getxml
    {
        //aqui gravamos os dados no XML para o G109 tradicional. 

        public void criarXml(string path, string nome, string apn, string login_apn, string senha_apn, string tempoParado, string tempoMovimento, string angulo, string ip, string porta, string sleep,string ignicao, string trava, string hodometro, string velocidade,string duracao)
        {

            StreamWriter writer;

            // CreateText creates the file or truncates an existing one at path, and writes UTF-8,
            // which fits a declaration with no encoding attribute.
            writer = System.IO.File.CreateText(path);
            writer.WriteLine("<?xml version='1.0'?>");
            writer.WriteLine("<Perfil>");
            writer.WriteLine("<name_perfil>" + nome + "</name_perfil>");
            writer.WriteLine("<apn>" + apn + "</apn>");
            // Null and empty login both produce an empty login_apn element, so the element is
            // always present.
            if (login_apn == "")
            {
                writer.WriteLine("<login_apn></login_apn>");
            }
            if(login_apn != "")
            {
                writer.WriteLine("<login_apn>" + login_apn + "</login_apn>");
            }
            // Same rule for the password: senha_apn is always written, and left empty when there
            // is none.
            if (senha_apn == "")
            {
                writer.WriteLine("<senha_apn></senha_apn>");
            }
            if (senha_apn != "")
            {
                writer.WriteLine("<senha_apn>" + senha_apn + "</senha_apn>");
            }
            
            writer.WriteLine("<tempo_parado>" + tempoParado + "</tempo_parado>");
            writer.WriteLine("<tempo_movimento>" + tempoMovimento + "</tempo_movimento>");
            writer.WriteLine("<angulo>" + angulo + "</angulo>");
            writer.WriteLine("<ip>" + ip + "</ip>");
            writer.WriteLine("<porta>" + porta + "</porta>");
            writer.WriteLine("<sleep>" + sleep + "</sleep>");
            writer.WriteLine("<ignicao>" + ignicao + "</ignicao>");
            writer.WriteLine("<trava>" + trava + "</trava>");
            writer.WriteLine("<hodometro>" + hodometro + "</hodometro>");
            writer.WriteLine("<velocidade>" + velocidade + "</velocidade>");
            writer.WriteLine("<duracao>" + duracao + "</duracao>");

            writer.WriteLine("</Perfil>");
            // Close flushes the buffered lines; until it runs, the file on disk may be incomplete.
            writer.Close();

        }

        /// <summary>
        /// Extended profile: same opening elements as criarXml, plus TCP, split sleep settings,
        /// queue, acknowledgement, alarm, TCP/SMS schedule, protocol and telemetry fields.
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

            writer = System.IO.File.CreateText(path);
            writer.WriteLine("<?xml version='1.0'?>");
            writer.WriteLine("<Perfil>");
            writer.WriteLine("<name_perfil>" + nome + "</name_perfil>");
            writer.WriteLine("<apn>" + apn + "</apn>");
            // As in criarXml, login_apn and senha_apn are always written, and left empty when null
            // or empty.
            if (login_apn == "")
            {
                writer.WriteLine("<login_apn></login_apn>");
            }
            if (login_apn != "")
            {
                writer.WriteLine("<login_apn>" + login_apn + "</login_apn>");
            }
            if (senha_apn == "")
            {
                writer.WriteLine("<senha_apn></senha_apn>");
            }
            if (senha_apn != "")
            {
                writer.WriteLine("<senha_apn>" + senha_apn + "</senha_apn>");
            }
            writer.WriteLine("<tempo_parado>" + tempoParado + "</tempo_parado>");
            writer.WriteLine("<tempo_movimento>" + tempoMovimento + "</tempo_movimento>");
            writer.WriteLine("<angulo>" + angulo + "</angulo>");
            writer.WriteLine("<tcp>" + tcp + "</tcp>");
            writer.WriteLine("<ip>" + ip + "</ip>");
            writer.WriteLine("<porta>" + porta + "</porta>");
            // Sleep elements go out as envio, intervalo, situacao, which differs from the
            // parameter order; pass these arguments by name to avoid swapping them.
            writer.WriteLine("<envio_sleep>" + envioSleep + "</envio_sleep>");
            writer.WriteLine("<intervalo_sleep>" + intervaloSleep + "</intervalo_sleep>");
            writer.WriteLine("<situacao_sleep>" + situacaoSleep + "</situacao_sleep>");
            writer.WriteLine("<ignicao>" + ignicao + "</ignicao>");
            writer.WriteLine("<trava>" + trava + "</trava>");
            writer.WriteLine("<hodometro>" + hodometro + "</hodometro>");
            writer.WriteLine("<velocidade>" + velocidade + "</velocidade>");
            writer.WriteLine("<duracao>" + duracao + "</duracao>");
            writer.WriteLine("<fila>" + fila + "</fila>");
            writer.WriteLine("<habilitar_ack>" + habilitarAck + "</habilitar_ack>");
            writer.WriteLine("<ack_tempolimite>" + tempoLimite + "</ack_tempolimite>");
            writer.WriteLine("<reenvio_ack>" + reenvioAck + "</reenvio_ack>");
            writer.WriteLine("<limiar_alarme>" + limiarAlarme + "</limiar_alarme>");
            writer.WriteLine("<vibracao_cons>" + vibracaoCons + "</vibracao_cons>");
            writer.WriteLine("<extensao>" + extensao + "</extensao>");
            writer.WriteLine("<h_tcp>" + hTCP + "</h_tcp>");
            writer.WriteLine("<min_tcp>" + mTCP + "</min_tcp>");
            writer.WriteLine("<h_sms>" + hSMS + "</h_sms>");
            writer.WriteLine("<min_sms>" + mSMS + "</min_sms>");
            writer.WriteLine("<protocolo>" + protocolo + "</protocolo>");
            writer.WriteLine("<horimetro>" + horimetro + "</horimetro>");
            writer.WriteLine("<telemetria>" + telemetria + "</telemetria>");
            writer.WriteLine("<tipo_telemetria>" + tipoTelemetria + "</tipo_telemetria>");
            writer.WriteLine("</Perfil>");
            writer.Close();
        }

        

    }
}
