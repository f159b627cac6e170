//Este arquivo é aonde defino as variáveis globais do projeto. 

namespace LeitorCom
{
    public class global
    {
        /// <summary>
        /// Software version, kept as text.
        /// </summary>
        public string verGlobal = "1.2";  //versão do Software

    }
}
