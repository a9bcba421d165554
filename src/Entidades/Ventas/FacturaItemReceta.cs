/*
 * Maps one database row to a recipe component attached to an invoice line. Each component has
 * three parent references, a quantity, an equivalence with its unit, and kitchen and menu
 * classification texts. Unlike the sales entities beside it, it does not derive from
 * Sistema.Entidad and adds no link objects, only scalar values.
 */
using System;
using System.Data;

namespace Entidades.Ventas
{
    public class FacturaItemReceta
    {
        public int IdFacturaItemReceta { get; set; }
        public int? IdFacturaPadre { get; set; }
        public int? IdItemPadre { get; set; }
        public int? NumeroLineaPadre { get; set; }
        public int? IdItem { get; set; }
        public decimal? Cantidad { get; set; }
        public string Descripcion { get; set; }
        public string Observaciones { get; set; }
        public string Estado { get; set; }        
        public string CategoriaMenu { get; set; }        
        public string TipoCocina { get; set; }
        public decimal? Equivalencia { get; set; }
        public string UnidadMedidaEquivalencia { get; set; }
        public string Tipo { get; set; }

        public FacturaItemReceta()
        {
   
        }

        /// <summary>
        /// Every column read here is required, since none is guarded by Columns.Contains. A row
        /// missing any one of them throws ArgumentException before the object is complete.
        /// </summary>
        public FacturaItemReceta(DataRow datosEntidad)
        {
            // IdFacturaItemReceta is a non-nullable int, so a DBNull leaves it at 0 instead of
            // null, unlike every other id in this class.
            if (datosEntidad["IdFacturaItemReceta"] != System.DBNull.Value)
            {
                IdFacturaItemReceta = (int)datosEntidad["IdFacturaItemReceta"];
            }

            // The three parent values are copied one by one, and nothing checks that they agree. A
            // row can carry IdFacturaPadre without NumeroLineaPadre.
            if (datosEntidad["IdFacturaPadre"] != System.DBNull.Value)
            {
                IdFacturaPadre = (int)datosEntidad["IdFacturaPadre"];
            }

            if (datosEntidad["IdItemPadre"] != System.DBNull.Value)
            {
                IdItemPadre = (int)datosEntidad["IdItemPadre"];
            }

            if (datosEntidad["NumeroLineaPadre"] != System.DBNull.Value)
            {
                NumeroLineaPadre = (int)datosEntidad["NumeroLineaPadre"];
            }

            // Casting to int? unboxes a boxed int just as (int) does, so the result is the same as
            // for the other ids.
            if (datosEntidad["IdItem"] != System.DBNull.Value)
            {
                IdItem = (int?)datosEntidad["IdItem"];
            }

            // Both decimal casts unbox, so the columns must be decimal: a double or int column
            // throws InvalidCastException instead of converting. On DBNull, Cantidad and
            // Equivalencia stay null.
            if (datosEntidad["Cantidad"] != System.DBNull.Value)
            {
                Cantidad = (decimal)datosEntidad["Cantidad"];
            }

            if (datosEntidad["Equivalencia"] != System.DBNull.Value)
            {
                Equivalencia = (decimal)datosEntidad["Equivalencia"];
            }

            // Text fields use ToString, so a non-string column still comes through as text (for
            // example, a numeric Tipo of 3 becomes "3"). Only DBNull maps to null, and empty
            // strings are kept as they are.
            Tipo = datosEntidad["Tipo"] != System.DBNull.Value ? datosEntidad["Tipo"].ToString() : null;
            Descripcion = datosEntidad["Descripcion"] != System.DBNull.Value ? datosEntidad["Descripcion"].ToString() : null;
            Observaciones = datosEntidad["Observaciones"] != System.DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
            Estado = datosEntidad["Estado"] != System.DBNull.Value ? datosEntidad["Estado"].ToString() : null;
            CategoriaMenu = datosEntidad["CategoriaMenu"] != System.DBNull.Value ? datosEntidad["CategoriaMenu"].ToString() : null;
            TipoCocina = datosEntidad["TipoCocina"] != System.DBNull.Value ? datosEntidad["TipoCocina"].ToString() : null;
            UnidadMedidaEquivalencia = datosEntidad["UnidadMedidaEquivalencia"] != System.DBNull.Value ? datosEntidad["UnidadMedidaEquivalencia"].ToString() : null;
        }
    }
}
