/*
 * Keeps a fixed set of two TSA server definitions and a public working list built from them.
 * initSystemTSA empties listaSystemTSA and refills it with a Clone of each definition, so repeated
 * calls never duplicate entries. Name lookups read the definitions, not the working list.
 */
using System.Collections.Generic;

namespace Org.Melrotor.MelrotorSign.Firma
{
    public static class  SystemTSA
    {
        private static TSAServerData systemTSA1_def = new TSAServerData("MelrotorSign TSA - ACCV", "MIID1", "https://tsa.example/tsa/", "TSA_ACCV_USER_PLACEHOLDER", "TSA_ACCV_PASSWORD_PLACEHOLDER", true, true, null);
        private static TSAServerData systemTSA2_def = new TSAServerData("MelrotorSign TSA - IZENPE", "MIID2", "https://tsa.example/tsa/", "TSA_IZENPE_USER_PLACEHOLDER", "TSA_IZENPE_PASSWORD_PLACEHOLDER", true, true, null);

        private static List<TSAServerData> lista_def = new List<TSAServerData> { systemTSA1_def, systemTSA2_def };
        private static string uuidDefault = "MIID1";

        /// <summary>
        /// Stays empty until initSystemTSA runs.
        /// </summary>
        public static List<TSAServerData> listaSystemTSA = new List<TSAServerData>();

        public static void initSystemTSA() {
            listaSystemTSA.Clear();
            foreach (TSAServerData tsa in lista_def) {
                listaSystemTSA.Add(tsa.Clone());
            }
        }

        public static string getDefaultTSAName()
        {
            return getTSAName(SystemTSA.uuidDefault);
        }
        /// <summary>
        /// Returns null when no uniq matches; the loop never breaks, so the last match wins on
        /// duplicates.
        /// </summary>
        public static string getTSAName(string uuid) {
            string nombre = null;
            foreach (TSAServerData tsa in lista_def){
                if (tsa.uniq == uuid) {
                    nombre = tsa.Nombre;
                }
            }
            return nombre;
        }
        /// <summary>
        /// Equals the first definition's uniq.
        /// </summary>
        public static string getDefaultUUID()
        {
            return SystemTSA.uuidDefault;
        }
    }
}
