/*
 * Holds one article row as nullable properties and fills them from a DataRow, leaving a property
 * null wherever its column holds DBNull. The parameterless constructor leaves every property null,
 * for callers that set the values themselves.
 */
using System;
using System.Data;

namespace Entidades.Empenno
{
    public class Articulo
    {
        public Nullable<Int32> IdArticulo { get; set; }
        public string Tipo { get; set; }
        public Nullable<DateTime> FechaIngreso { get; set; }
        public string Serie { get; set; }
        public string Marca { get; set; }
        public string Color { get; set; }
        public string Modelo { get; set; }
        public string Codigo { get; set; }
        public string Caracteristicas { get; set; }
        public Nullable<decimal> PrecioVendido { get; set; }
        public Nullable<int> DiasDeGracia { get; set; }
        public Nullable<decimal> MontoEmpeno { get; set; }
        public Nullable<int> DiasPlazo { get; set; }
        public string Estado { get; set; }
        public Nullable<decimal> Interes { get; set; }
        public Nullable<int> IdCliente { get; set; }
        public string NombreCliente { get; set; }

        public Articulo() { }

        /// <summary>
        /// Every column name read here must exist in the row's table, because the DataRow indexer
        /// throws ArgumentException on an unknown column. The casts unbox, so each column must hold
        /// exactly the type cast to: int for IdArticulo, DiasDeGracia, DiasPlazo and IdCliente,
        /// decimal for MontoEmpeno and Interes, and DateTime for FechaIngreso. Any other stored
        /// type throws InvalidCastException.
        /// </summary>
        public Articulo(DataRow datosEntidad)
        {
            if (datosEntidad["IdArticulo"] != DBNull.Value)
            {
                this.IdArticulo = (int)datosEntidad["IdArticulo"];
            }

            if (datosEntidad["PrecioVendido"] != DBNull.Value)
            {
                // Unboxed as int first and only then widened, so this column must hold an int, not
                // a decimal; a stored 1500 becomes 1500m.
                this.PrecioVendido = (decimal)(int)datosEntidad["PrecioVendido"];
            }

            if (datosEntidad["DiasDeGracia"] != DBNull.Value)
            {
                this.DiasDeGracia = (int)datosEntidad["DiasDeGracia"];
            }

            if (datosEntidad["MontoEmpeno"] != DBNull.Value)
            {
                this.MontoEmpeno = (decimal)datosEntidad["MontoEmpeno"];
            }

            if (datosEntidad["Interes"] != DBNull.Value)
            {
                this.Interes = (decimal)datosEntidad["Interes"];
            }

            if (datosEntidad["FechaIngreso"] != DBNull.Value)
            {
                this.FechaIngreso = (DateTime)datosEntidad["FechaIngreso"];
            }

            if (datosEntidad["DiasPlazo"] != DBNull.Value)
            {
                this.DiasPlazo = (int)datosEntidad["DiasPlazo"];
            }

            if (datosEntidad["IdCliente"] != DBNull.Value)
            {
                this.IdCliente = (int)datosEntidad["IdCliente"];
            }

            // The DBNull check comes before ToString, so an absent value becomes null rather than
            // the text of DBNull. A non-string column value is kept as its ToString form.
            this.Serie = datosEntidad["Serie"] != DBNull.Value ? datosEntidad["Serie"].ToString() : null;

            this.Marca = datosEntidad["Marca"] != DBNull.Value ? datosEntidad["Marca"].ToString() : null;

            this.Color = datosEntidad["Color"] != DBNull.Value ? datosEntidad["Color"].ToString(): null;

            this.Modelo = datosEntidad["Modelo"] != DBNull.Value ? datosEntidad["Modelo"].ToString() : null;

            this.Codigo = datosEntidad["Codigo"] != DBNull.Value ? datosEntidad["Codigo"].ToString() : null;

            this.Caracteristicas = datosEntidad["Caracteristicas"] != DBNull.Value ? datosEntidad["Caracteristicas"].ToString() : null;

            this.Estado = datosEntidad["Estado"] != DBNull.Value ? datosEntidad["Estado"].ToString() : null;

            this.NombreCliente = datosEntidad["NombreCliente"] != DBNull.Value ? datosEntidad["NombreCliente"].ToString() : null;
        }
    }
}
