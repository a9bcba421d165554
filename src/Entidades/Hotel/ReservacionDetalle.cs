/*
 * Builds one reservation line from a DataRow, holding a reservation id and a room id together with
 * FechaIngreso and FechaSalida dates, a tax percentage and a price with tax. Each nullable column
 * is set only when the cell is not DBNull, so missing values stay null rather than falling back to
 * a default date or zero.
 */
using System;
using System.Data;

namespace Entidades.Hotel
{
    public class ReservacionDetalle
    {

        public Nullable<int> IdReservacionDetalle { get; set; }
        public Nullable<int> IdReservacion { get; set; }
        public Nullable<int> IdHabitacion { get; set; }
        public Nullable<System.DateTime> FechaIngreso { get; set; }
        public Nullable<System.DateTime> FechaSalida { get; set; }
        public string Observaciones { get; set; }
        public Nullable<decimal> ImpuestoPorcentaje { get; set; }
        public Nullable<decimal> PrecioConImpuesto { get; set; }


        public ReservacionDetalle(DataRow datosEntidad)
        {
            if (datosEntidad["IdReservacionDetalle"] != DBNull.Value)
            {
                this.IdReservacionDetalle = (int)datosEntidad["IdReservacionDetalle"];
            }
            if (datosEntidad["IdReservacion"] != DBNull.Value)
            {
                this.IdReservacion = (int)datosEntidad["IdReservacion"];
            }
            if (datosEntidad["IdHabitacion"] != DBNull.Value)
            {
                this.IdHabitacion = (int)datosEntidad["IdHabitacion"];
            }
            if (datosEntidad["FechaIngreso"] != DBNull.Value)
            {
                // The cell must hold a boxed DateTime; a date stored as text fails this cast
                // instead of being parsed.
                this.FechaIngreso = (DateTime)datosEntidad["FechaIngreso"];
            }
            if (datosEntidad["FechaSalida"] != DBNull.Value)
            {
                this.FechaSalida = (DateTime)datosEntidad["FechaSalida"];
            }
            if (datosEntidad["ImpuestoPorcentaje"] != DBNull.Value)
            {
                // ImpuestoPorcentaje and PrecioConImpuesto are copied as stored; nothing here
                // derives one from the other or checks FechaSalida against FechaIngreso.
                this.ImpuestoPorcentaje = (decimal)datosEntidad["ImpuestoPorcentaje"];
            }
            if (datosEntidad["PrecioConImpuesto"] != DBNull.Value)
            {
                this.PrecioConImpuesto = (decimal)datosEntidad["PrecioConImpuesto"];
            }
            this.Observaciones = datosEntidad["Observaciones"] != DBNull.Value ? datosEntidad["Observaciones"].ToString() : null;
        }
    }
}
