/*
 * Loads the system TSA list and prints each entry, flagging the default.
 */
#:project src
using Org.Melrotor.MelrotorSign.Firma;

SystemTSA.initSystemTSA();
foreach (TSAServerData tsa in SystemTSA.listaSystemTSA)
    Console.WriteLine(tsa.uniq + " " + tsa.Nombre + (tsa.uniq == SystemTSA.getDefaultUUID() ? " (default)" : ""));
