/*
 * Builds an audit-log entry from a data row by copying each column into a property. Objeto is the
 * only optional column; every other column must exist in the row's table.
 */
using System;
using System.Data;

namespace Entidades.Sistema
{
    public class Bitacora
    {
        /// <summary>
        /// IdBitacora, Fecha and IdObjeto are not nullable, so a NULL column leaves them at 0 or
        /// DateTime.MinValue rather than null.
        /// </summary>
        public int IdBitacora { get; set; }
        public DateTime Fecha { get; set; }
        public string Usuario { get; set; }
        public string Accion { get; set; }
        public string Clase { get; set; }
        public string Objeto { get; set; }
        public int IdObjeto { get; set; }
        public string Observaciones { get; set; }

        public Bitacora()
        {

        }

        /// <summary>
        /// Objeto is read when the row has that column; otherwise it stays null.
        /// </summary>
        public Bitacora(DataRow datosEntidad)
        {
            if (datosEntidad["IdBitacora"] != DBNull.Value)
            {
                IdBitacora = (int)datosEntidad["IdBitacora"];
            }

            if (datosEntidad["Fecha"] != DBNull.Value)
            {
                Fecha = (DateTime)datosEntidad["Fecha"];
            }

            Usuario = datosEntidad["Usuario"] != DBNull.Value ? datosEntidad["Usuario"].ToString() : null;

            Accion = datosEntidad["Accion"] != DBNull.Value ? datosEntidad["Accion"].ToString() : null;

            Clase = datosEntidad["Clase"] != DBNull.Value ? datosEntidad["Clase"].ToString() : null;

            // Checking the table's column set first avoids the indexer's exception when a query
            // leaves out Objeto.
            if (datosEntidad.Table.Columns.Contains("Objeto"))
            {
                Objeto = datosEntidad["Objeto"] != DBNull.Value ? datosEntidad["Objeto"].ToString() : null;
            }

            if (datosEntidad["IdObjeto"] != DBNull.Value)
            {
                // The (int) cast unboxes, so the column must hold an int; a bigint or decimal
                // column throws InvalidCastException.
                IdObjeto = (int)datosEntidad["IdObjeto"];
            }

            Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
        }
    }
}
