/*
 * Flat record that keeps a client's identification, name, numbered local, contact data, machine
 * identifiers (first MAC address and PC name) and a text Estado, with no validation or logic.
 */
namespace Entidades
{
    public class ClienteMonkey
    {
        public int IdClienteMonkey { get; set; }        
        public string Identificacion { get; set; }              
        public string Nombre { get; set; }               
        public int NumeroLocal { get; set; }
        public string Local { get; set; }
        public string Telefono { get; set; }
        public string Direccion { get; set; }
        public string FirstMacAddress { get; set; }
        public string NombrePC { get; set; }
        public string Estado { get; set; }        
    }
}
