/*
 * Turns a numeric code into a fixed command text of the form "(name,0)"; the class keeps no state,
 * so calls are independent.
 */
namespace LeitorCom
{
    public class ClassG109
    {
        /// <summary>
        /// Each code is checked by its own if, and the codes differ, so at most one branch runs.
        /// Only 5 to 19, except 18, have a command: 12 gives "(speed,0)".
        /// </summary>
        public string Config(int codigo)
        {
            // Stays empty for 18, zero, negative or out-of-range codes.
            string cmd = "";

            if (codigo == 19)
            {
                cmd = "(apn,0)";

            }
            if (codigo == 17)
            {
                cmd = "(ip,0)";

            }
            if (codigo == 16)
            {
                cmd = "(timezone,0)";

            }
            if (codigo == 15)
            {
                cmd = "(imei,0)";

            }
            if (codigo == 14)
            {
                cmd = "(ver,0)";

            }
            if (codigo == 13)
            {

                cmd = "(protocol,0)";

            }
            if (codigo == 12)
            {

                cmd = "(speed,0)";

            }
            if (codigo == 11)
            {

                cmd = "(shake,0)";

            }
            if (codigo == 10)
            {

                cmd = "(ack,0)";

            }
            if (codigo == 9)
            {

                cmd = "(mile,0)";

            }
            if (codigo == 8)
            {

                cmd = "(uptime,0)";

            }

            if (codigo == 7)
            {

                cmd = "(acc,0)";

            }
            if (codigo == 6)
            {

                cmd = "(sleep,0)";

            }
            if (codigo == 5)
            {
                cmd = "(blind,0)";

            }


            // Callers get an empty string, not null, when no code matched.
            return cmd;
        }
    }
}
