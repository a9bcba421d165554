namespace Entidades.Siat
{
    /// <summary>
    /// Parametros Siat para la Facturacion
    /// </summary>
    public class ParametroSiat : Entity
    {
        /// <summary>
        /// Identificador de Registro
        /// </summary>
        public int IdRegistro { get; set; }

        /// <summary>
        /// Identificador de Ambiente
        /// </summary>
        public int IdAmbiente { get; set; }

        /// <summary>
        /// Identificador de Sistema
        /// </summary>
        public string IdSistema { get; set; }

        /// <summary>
        /// Identificador de Empresa
        /// </summary>
        public string IdEmpresa { get; set; }

        /// <summary>
        /// Nit del Contribuyente
        /// </summary>
        public string Nit { get; set; }

        /// <summary>
        /// CUIS Actual
        /// </summary>
        public string Cuis { get; set; }
    }
}
