namespace Entidades.Base
{
    /// <summary>
    /// Plain record for a web module: numeric id and name.
    /// </summary>
    public class WebModulos : Entity
    {
        public long IdWebModulos { get; set; }
        public string Nombre { get; set; }
    }
}
