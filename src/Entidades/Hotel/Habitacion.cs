/*
 * Builds a room entity from one DataRow. Nullable id, tax percentage and price columns are copied
 * only when they are not DBNull, and text columns become null on DBNull.
 */
using System;
using Newtonsoft.Json;
using System.Data;
using Entidades.FE.EsquemaNuevo4_3;

namespace Entidades.Hotel
{
    public class Habitacion
    {

        public Nullable<int> IdHabitacion { get; set; }
        public string Nombre { get; set; }
        public string Tipo { get; set; }
        public bool Estado { get; set; }
        public string Descripcion { get; set; }
        public string Observaciones { get; set; }
        public Nullable<decimal> ImpuestoPorcentaje { get; set; }
        public Nullable<decimal> PrecioConImpuesto { get; set; }

        public Habitacion(DataRow datosEntidad)
        {
            if (datosEntidad["IdHabitacion"] != DBNull.Value)
            {
                this.IdHabitacion = (int)datosEntidad["IdHabitacion"];
            }
            // Decimal columns must hold boxed decimal values for these unboxing casts to succeed.
            if (datosEntidad["ImpuestoPorcentaje"] != DBNull.Value)
            {
                this.ImpuestoPorcentaje = (decimal)datosEntidad["ImpuestoPorcentaje"];
            }
            if (datosEntidad["PrecioConImpuesto"] != DBNull.Value)
            {
                this.PrecioConImpuesto = (decimal)datosEntidad["PrecioConImpuesto"];
            }
            // Estado is cast without a DBNull test, so the column must hold a non-null bool; a
            // null there throws InvalidCastException rather than defaulting to false.
            this.Estado = (bool)datosEntidad["Estado"];
            // Any non-null value is turned into text with ToString, whatever its column type.
            this.Nombre = datosEntidad["Nombre"] != DBNull.Value ? datosEntidad["Nombre"].ToString() : null;
            this.Tipo = datosEntidad["Tipo"] != DBNull.Value ? datosEntidad["Tipo"].ToString() : null;
            this.Descripcion = datosEntidad["Descripcion"] != DBNull.Value ? datosEntidad["Descripcion"].ToString() : null;
            this.Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
        }
    }
}
