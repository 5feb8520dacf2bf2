/*
 * Holds one time-stamping server's name, identifier, URL, credentials, system and active flags,
 * and an untyped payload, with a copy method that duplicates these fields.
 */
namespace Org.Melrotor.MelrotorSign.Firma
{
    public class TSAServerData
    {
        public string Nombre, uniq, Url, Usuario, Password;
        public bool Sistema, Activo;
        public object Datos;

        public TSAServerData(string nombre, string uniq, string url, string usuario, string password, bool sistema, bool activo, object datos) {
            Nombre = nombre; this.uniq = uniq; Url = url; Usuario = usuario; Password = password;
            Sistema = sistema; Activo = activo; Datos = datos;
        }

        public TSAServerData Clone() {
            // MemberwiseClone copies fields shallowly, so the clone's Datos refers to the same
            // object as the original's.
            return (TSAServerData)MemberwiseClone();
        }
    }
}
