/*
 * Copies one DataRow into nullable properties, leaving each property null where its column holds
 * DBNull; the parameterless constructor leaves all of them null.
 */
using System;
using System.Data;

namespace Entidades.Empenno
{
    public class CobroArticulo
    {
        public Nullable<int> IdCobroArticuo { get; set; }
        public Nullable<int> IdCobro { get; set; }
        public Nullable<int> IdArticulo { get; set; }
        public Nullable<decimal> MontoCobrado { get; set; }
        public string TipoCobro { get; set; }

        public CobroArticulo() { }

        /// <summary>
        /// The casts unbox, so the three id columns must hold int and MontoCobrado must hold
        /// decimal, or InvalidCastException is thrown; an unknown column name throws from the
        /// DataRow indexer.
        /// </summary>
        public CobroArticulo(DataRow datosEntidad)
        {
            if (datosEntidad["IdCobroArticuo"] != DBNull.Value)
            {
                this.IdCobroArticuo = (int)datosEntidad["IdCobroArticuo"];
            }

            if (datosEntidad["IdCobro"] != DBNull.Value)
            {
                this.IdCobro = (int)datosEntidad["IdCobro"];
            }

            if (datosEntidad["IdArticulo"] != DBNull.Value)
            {
                this.IdArticulo = (int)datosEntidad["IdArticulo"];
            }

            if (datosEntidad["MontoCobrado"] != DBNull.Value)
            {
                this.MontoCobrado = (decimal)datosEntidad["MontoCobrado"];
            }

            this.TipoCobro = datosEntidad["TipoCobro"] != DBNull.Value ? datosEntidad["TipoCobro"].ToString() : null;
        }
    }
}
