namespace Entidades.Base
{
    /// <summary>
    /// Plain record for a zone: integer id and description.
    /// </summary>
    public class Zonas : Entity
    {
        public int IdZona { get; set; }
        public string Descripcion { get; set; }
    }
}
