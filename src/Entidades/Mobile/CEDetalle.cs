/*
 * Holds one line of an electronic voucher and loads it from a DataRow. Numeric columns use DBNull
 * tests and keep zero when null, and exemption text becomes null. Several descriptive columns are
 * instead tested against C# null, which a DBNull cell never equals, so a database null there
 * yields DBNull's text, the empty string. SubTotalSinDescuento derives the line amount before
 * discount from the quantity and the unit price.
 */
using System;
using System.Data;

namespace Entidades.Mobile
{
    public class CEDetalle
    {
        public int NumeroLinea { get; set; }
        public int IdComprobanteElectronico { get; set; }
        public decimal Cantidad { get; set; }
        public decimal PrecioConImpuesto { get; set; }
        public decimal PrecioSinImpuesto { get; set; }
        public decimal DescuentoPorcentaje { get; set; }
        public decimal DescuentoMonto { get; set; }
        public decimal ImpuestoPorcentaje { get; set; }
        public decimal TotalImpuestos { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Total { get; set; }
        public string Descripcion { get; set; }
        public string CABYS { get; set; }
        /// <summary>
        /// Regalia is nullable and the DataRow constructor does not read it, so rows loaded here
        /// leave it null.
        /// </summary>
        public bool? Regalia { get; set; }
        public string TipoExoneracion { get; set; }
        public string ExoneracionNumero { get; set; }
        public string ExoneracionInstitucion { get; set; }
        public Nullable<System.DateTime> ExoneracionFechaEmision { get; set; }
        public Nullable<decimal> ExoneracionMonto { get; set; }
        public Nullable<decimal> ExoneracionPorcentaje { get; set; }
        public string UnidadMedida { get; set; }
        /// <summary>
        /// The DataRow constructor also leaves TipoFacturaItem, Observaciones, TarifaImpuesto and
        /// CodigoImpuesto unset.
        /// </summary>
        public string TipoFacturaItem { get; set; }
        public string Observaciones { get; set; }
        public string TipoArticulo { get; set; }
        public string TarifaImpuesto { get; set; }
        public string CodigoImpuesto { get; set; }
        public decimal ImpuestoNeto { get; set; }
        public decimal ImpuestoPorcentajeNeto { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// Parameterless constructor for lines built in code; all members keep their type defaults.
        /// </summary>
        public CEDetalle()
        {
            
        }
        public CEDetalle(DataRow datosEntidad)
        {
            // NumeroLinea and IdComprobanteElectronico are cast without a DBNull test, so both
            // must be non-null ints in every row.
            this.NumeroLinea = (int)datosEntidad["NumeroLinea"];
            this.IdComprobanteElectronico = (int)datosEntidad["IdComprobanteElectronico"];
            if (datosEntidad["cantidad"] != DBNull.Value)
            {
                this.Cantidad = (decimal)datosEntidad["cantidad"];
            }
            if (datosEntidad["precioConImpuesto"] != DBNull.Value)
            {
                this.PrecioConImpuesto = (decimal)datosEntidad["precioConImpuesto"];
            }
            if (datosEntidad["precioSinImpuesto"] != DBNull.Value)
            {
                this.PrecioSinImpuesto = (decimal)datosEntidad["precioSinImpuesto"];
            }
            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                this.DescuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }
            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                this.DescuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }
            if (datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            {
                this.ImpuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"];
            }
            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                this.TotalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }
            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                this.SubTotal = (decimal)datosEntidad["subTotal"];
            }
            if (datosEntidad["total"] != DBNull.Value)
            {
                this.Total = (decimal)datosEntidad["total"];
            }
            // A null cell comes back as DBNull, not as C# null, so this test passes for it and
            // CABYS gets the empty string from DBNull.ToString rather than null.
            this.CABYS = datosEntidad["CABYS"] != null ? datosEntidad["CABYS"].ToString() : "";
            this.TipoArticulo = datosEntidad["TipoArticulo"] != null ? datosEntidad["TipoArticulo"].ToString() : "";
            this.UnidadMedida = datosEntidad["UnidadMedida"] != null ? datosEntidad["UnidadMedida"].ToString() : "";
            this.Descripcion = datosEntidad["Descripcion"] != null ? datosEntidad["Descripcion"].ToString() : "";
            this.TipoExoneracion = datosEntidad["TipoExoneracion"] != DBNull.Value ? datosEntidad["TipoExoneracion"].ToString() : null;
            this.ExoneracionNumero = datosEntidad["ExoneracionNumero"] != DBNull.Value ? datosEntidad["ExoneracionNumero"].ToString() : null;
            this.ExoneracionInstitucion = datosEntidad["ExoneracionInstitucion"] != DBNull.Value ? datosEntidad["ExoneracionInstitucion"].ToString() : null;
            if (datosEntidad["exoneracionFechaEmision"] != DBNull.Value)
            {
                this.ExoneracionFechaEmision = (DateTime)datosEntidad["exoneracionFechaEmision"];
            }
            if (datosEntidad["ExoneracionMonto"] != DBNull.Value)
            {
                this.ExoneracionMonto = (decimal)datosEntidad["ExoneracionMonto"];
            }
            if (datosEntidad["ExoneracionPorcentaje"] != DBNull.Value)
            {
                this.ExoneracionPorcentaje = (decimal)datosEntidad["ExoneracionPorcentaje"];
            }
            // This second read replaces the UnidadMedida set above and uses a DBNull test, so a
            // null unit ends as null rather than the empty string.
            this.UnidadMedida = datosEntidad["UnidadMedida"] != DBNull.Value ? datosEntidad["UnidadMedida"].ToString() : null;
            this.TipoArticulo = datosEntidad["TipoArticulo"] != null ? datosEntidad["TipoArticulo"].ToString() : "";
            if (datosEntidad["ImpuestoNeto"] != DBNull.Value)
            {
                // ImpuestoNeto and ImpuestoPorcentajeNeto are read as stored; nothing here
                // recomputes them from the exemption fields.
                this.ImpuestoNeto = (decimal)datosEntidad["ImpuestoNeto"];
            }
            if (datosEntidad["ImpuestoPorcentajeNeto"] != DBNull.Value)
            {
                this.ImpuestoPorcentajeNeto = (decimal)datosEntidad["ImpuestoPorcentajeNeto"];
            }
            // Codigo uses the same null test as CABYS, so a DBNull code also ends as the empty
            // string.
            this.Codigo = datosEntidad["Codigo"] != null ? datosEntidad["Codigo"].ToString() : "";
        }

        /// <summary>
        /// Returns quantity times unit price before any discount. It prefers the price without tax
        /// and falls back to the price with tax only when the former is zero. Example: Cantidad 3
        /// with PrecioSinImpuesto 10 gives 30; with PrecioSinImpuesto 0 and PrecioConImpuesto 11.30
        /// it gives 33.90. DescuentoPorcentaje and DescuentoMonto are not used.
        /// </summary>
        public decimal SubTotalSinDescuento()
        {
            decimal precio;
            // A real zero net price and a missing one look the same here, since the constructor
            // leaves a DBNull price at zero.
            if (this.PrecioSinImpuesto != 0)
            {
                precio = this.PrecioSinImpuesto;
            }
            else
            {
                precio = this.PrecioConImpuesto;
            }
            return this.Cantidad * precio;
        }
    }
}
