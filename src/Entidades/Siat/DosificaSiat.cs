namespace Entidades.Siat
{
    /// <summary>
    /// Dosificacion para la Facturacion
    /// </summary>
    public class DosificaSiat : Entity
    {
        /// <summary>
        /// Identificador de Sucursal
        /// </summary>
        public string IdSucursal { get; set; }

        /// <summary>
        /// Identificador de Modalidad
        /// </summary>
        public int IdModalidad { get; set; }

        /// <summary>
        /// Identificado de Fiscal   (0-no   1-Si)
        /// </summary>
        public int IdFiscal { get; set; }

        /// <summary>
        /// Identificador de Sector
        /// </summary>
        public int IdSector { get; set; }

        /// <summary>
        /// Identificador de Punto de Venta
        /// </summary>
        public int IdPunto { get; set; }

        /// <summary>
        /// Identificador de Identidad
        /// </summary>
        public string IdIdentidad { get; set; }

        /// <summary>
        /// Identificador de Cliente
        /// </summary>
        public string IdCliente { get; set; }

        /// <summary>
        /// Identificador de Moneda
        /// </summary>
        public string IdMoneda { get; set; }

        /// <summary>
        /// Identificador de Pago
        /// </summary>
        public int IdPago { get; set; }

        /// <summary>
        /// Ultima Leyenda
        /// </summary>
        public string Leyenda { get; set; }

        /// <summary>
        /// Estado
        /// </summary>
        public int Estado { get; set; }
    }
}
