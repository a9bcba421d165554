/*
 * Builds a room charge entity from one DataRow by copying each column into the property of the
 * same name. Each nullable column is copied only when it is not DBNull, so a database null leaves
 * the property null instead of failing on the cast. The row must contain all eleven named columns,
 * because the DataRow indexer throws for a missing column.
 */
using System;
using System.Data;

namespace Entidades.Hotel
{
    public class CargoHabitacion
    {
        public Nullable<int> IdCargoHabitacion { get; set; }
        public Nullable<int> IdReservacionDetalle { get; set; }
        public Nullable<int> IdItem { get; set; }
        public Nullable<decimal> Cantidad { get; set; }
        public Nullable<decimal> PrecioConImpuesto { get; set; }
        public Nullable<decimal> PrecioSinImpuesto { get; set; }
        public Nullable<decimal> ImpuestoPorcentaje { get; set; }
        public Nullable<decimal> TotalImpuestos { get; set; }
        public Nullable<decimal> SubTotal { get; set; }
        public Nullable<decimal> Total { get; set; }
        public string Observaciones { get; set; }

        public CargoHabitacion(DataRow datosEntidad)
        {
            if (datosEntidad["IdCargoHabitacion"] != DBNull.Value)
            {
                // The unboxing cast needs the cell to hold exactly an int; a column read as
                // another numeric type, such as long, throws InvalidCastException.
                this.IdCargoHabitacion = (int)datosEntidad["IdCargoHabitacion"];
            }
            if (datosEntidad["IdReservacionDetalle"] != DBNull.Value)
            {
                this.IdReservacionDetalle = (int)datosEntidad["IdReservacionDetalle"];
            }
            if (datosEntidad["IdItem"] != DBNull.Value)
            {
                this.IdItem = (int)datosEntidad["IdItem"];
            }
            if (datosEntidad["Cantidad"] != DBNull.Value)
            {
                // The same rule applies to decimals: the cell must be boxed as decimal, so a
                // double or float column fails here.
                this.Cantidad = (decimal)datosEntidad["Cantidad"];
            }
            if (datosEntidad["PrecioConImpuesto"] != DBNull.Value)
            {
                this.PrecioConImpuesto = (decimal)datosEntidad["PrecioConImpuesto"];
            }
            if (datosEntidad["PrecioSinImpuesto"] != DBNull.Value)
            {
                this.PrecioSinImpuesto = (decimal)datosEntidad["PrecioSinImpuesto"];
            }
            if (datosEntidad["ImpuestoPorcentaje"] != DBNull.Value)
            {
                this.ImpuestoPorcentaje = (decimal)datosEntidad["ImpuestoPorcentaje"];
            }
            if (datosEntidad["TotalImpuestos"] != DBNull.Value)
            {
                this.TotalImpuestos = (decimal)datosEntidad["TotalImpuestos"];
            }
            if (datosEntidad["SubTotal"] != DBNull.Value)
            {
                this.SubTotal = (decimal)datosEntidad["SubTotal"];
            }
            if (datosEntidad["Total"] != DBNull.Value)
            {
                this.Total = (decimal)datosEntidad["Total"];
            }
            // Observaciones uses the conditional form of the same null rule, turning DBNull into
            // null and any other value into its text.
            this.Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;

        }
    }


}
