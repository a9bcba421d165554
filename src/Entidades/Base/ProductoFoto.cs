/*
 * Plain record pairing an integer id with a product id and photo string.
 */
namespace Entidades.Base
{
    public class ProductoFoto : Entity
    {
        public int Id { get; set; }
        public string IdProducto { get; set; }
        public string Foto { get; set; }
    }
}
