// Stand-in for the G109 tracker, a device these machines lack. It reads frames "(...)" on its
// standard input and answers each with one line on its standard output, keeping the settings in
// memory from tracker.txt. It connects to no server: the IP it stores is only data.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Tracker
{
    static class Program
    {
        static readonly string[] SomenteLeitura = { "imei", "ver", "id" };

        static void Main(string[] args)
        {
            var arquivo = args.Length > 0 ? args[0] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tracker.txt");
            var valores = new Dictionary<string, string[]>();
            foreach (var linha in File.ReadAllLines(arquivo).Where(l => l != "" && !l.StartsWith("#")))
            {
                var campos = linha.Split(',');
                valores[campos[0]] = campos.Skip(1).ToArray();
            }

            var entrada = Console.OpenStandardInput();
            var saida = Console.OpenStandardOutput();
            var quadro = new StringBuilder();
            int b;
            while ((b = entrada.ReadByte()) != -1)
            {
                var c = (char)b;
                if (c == '(')
                {
                    quadro.Clear();
                }
                quadro.Append(c);
                if (c != ')' || quadro[0] != '(')
                {
                    continue;
                }
                var resposta = Responder(quadro.ToString(), valores);
                var bytes = Encoding.GetEncoding("ISO-8859-1").GetBytes(resposta + "\r\n");
                saida.Write(bytes, 0, bytes.Length);
                saida.Flush();
                quadro.Clear();
            }
        }

        /// <summary>
        /// "(name,1,v1,...,vn)" stores v1...vn under name and is echoed; any other frame, such as
        /// "(name,0)" or "(all)", answers "(name,0,v1,...,vn)" from the stored values.
        /// </summary>
        static string Responder(string quadro, Dictionary<string, string[]> valores)
        {
            var campos = quadro.Substring(1, quadro.Length - 2).Split(',');
            var nome = campos[0];
            if (campos.Length > 1 && campos[1] == "1")
            {
                if (!SomenteLeitura.Contains(nome))
                {
                    valores[nome] = campos.Skip(2).ToArray();
                }
                return quadro;
            }
            string[] guardados;
            if (!valores.TryGetValue(nome, out guardados) || guardados.Length == 0)
            {
                return "(" + nome + ",0)";
            }
            return "(" + nome + ",0," + string.Join(",", guardados) + ")";
        }
    }
}
