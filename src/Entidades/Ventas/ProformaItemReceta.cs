/*
 * Holds one recipe component of a proforma line, linked to its parent through IdProformaPadre,
 * IdItemPadre and NumeroLineaPadre, and can be loaded from a data row. The row constructor reads
 * fifteen named columns, and a NULL column leaves the matching property unset. The parameterless
 * constructor leaves every property at its default for callers that assign them one by one.
 */
using System;
using System.Data;

namespace Entidades.Ventas
{
    public class ProformaItemReceta
    {
        /// <summary>
        /// Unlike the other numbers, this is a plain int, so a NULL column or the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        public int IdProformaItemReceta { get; set; }
        public int? IdProformaPadre { get; set; }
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
        public int? IdProformaItem { get; set; }

        public ProformaItemReceta()
        {
        }

        /// <summary>
        /// All fifteen columns must exist in the row's table, since the indexer throws for an
        /// unknown name; no column is optional here.
        /// </summary>
        public ProformaItemReceta(DataRow datosEntidad)
        {
            if (datosEntidad["IdProformaItem"] != DBNull.Value)
            {
                IdProformaItem = (int)datosEntidad["IdProformaItem"];
            }

            if (datosEntidad["IdProformaItemReceta"] != DBNull.Value)
            {
                IdProformaItemReceta = (int)datosEntidad["IdProformaItemReceta"];
            }

            if (datosEntidad["IdProformaPadre"] != DBNull.Value)
            {
                IdProformaPadre = (int)datosEntidad["IdProformaPadre"];
            }

            if (datosEntidad["IdItemPadre"] != DBNull.Value)
            {
                IdItemPadre = (int)datosEntidad["IdItemPadre"];
            }

            if (datosEntidad["NumeroLineaPadre"] != DBNull.Value)
            {
                NumeroLineaPadre = (int)datosEntidad["NumeroLineaPadre"];
            }

            if (datosEntidad["IdItem"] != DBNull.Value)
            {
                IdItem = (int)datosEntidad["IdItem"];
            }

            if (datosEntidad["Cantidad"] != DBNull.Value)
            {
                // Cantidad and Equivalencia unbox straight to decimal, so the column must be a
                // decimal type. A float or int column throws InvalidCastException instead of
                // converting.
                Cantidad = (decimal)datosEntidad["Cantidad"];
            }

            if (datosEntidad["Equivalencia"] != DBNull.Value)
            {
                Equivalencia = (decimal)datosEntidad["Equivalencia"];
            }

            // Text properties go through ToString, so they accept any non-NULL column type.
            Tipo = datosEntidad["Tipo"] != DBNull.Value ? datosEntidad["Tipo"].ToString() : null;

            Descripcion = datosEntidad["Descripcion"] != DBNull.Value ? datosEntidad["Descripcion"].ToString() : null;

            Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;

            Estado = datosEntidad["Estado"] != DBNull.Value ? datosEntidad["Estado"].ToString() : null;

            CategoriaMenu = datosEntidad["CategoriaMenu"] != DBNull.Value ? datosEntidad["CategoriaMenu"].ToString() : null;

            TipoCocina = datosEntidad["TipoCocina"] != DBNull.Value ? datosEntidad["TipoCocina"].ToString() : null;

            UnidadMedidaEquivalencia = datosEntidad["UnidadMedidaEquivalencia"] != DBNull.Value ? datosEntidad["UnidadMedidaEquivalencia"].ToString() : null;
        }
    }
}
