/*
 * Holds one line of a customer note as nullable quantities, prices, discounts and taxes, filled
 * either through setters or from a DataRow. The twelve members from IdNotaCliente through Total
 * raise PropertyChanged through OnNotifyPropertyChanged when a setter receives a different value.
 * The members after them are plain storage with no notification. The DataRow constructor writes
 * backing fields directly, so loading raises no events. It reads a fixed set of columns
 * unconditionally and probes the rest with Columns.Contains. No member computes one amount from
 * another: SubTotal, TotalImpuestos and Total are stored as given.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class NotaClienteItem : INotifyPropertyChanged
    {
        private int? idNotaCliente;
        /// <summary>
        /// The setter compares with lifted equality on int?. Setting null over null is equal, so
        /// nothing is stored or raised. Going from null to 0 counts as a change and notifies
        /// listeners.
        /// </summary>
        public int? IdNotaCliente
        {
            get { return idNotaCliente; }
            set
            {
                if (value == idNotaCliente)
                {
                    return;
                }

                idNotaCliente = value;
                OnNotifyPropertyChanged("IdNotaCliente");
            }
        }

        private int? idItem;
        public int? IdItem
        {
            get { return idItem; }
            set
            {
                if (value == idItem)
                {
                    return;
                }

                idItem = value;
                OnNotifyPropertyChanged("IdItem");
            }
        }

        private int? idBodega;
        public int? IdBodega
        {
            get { return idBodega; }
            set
            {
                if (value == idBodega)
                {
                    return;
                }

                idBodega = value;
                OnNotifyPropertyChanged("IdBodega");
            }
        }

        private decimal? cantidad;
        /// <summary>
        /// Decimal equality ignores scale. If the field holds 2.0m and 2.00m is assigned, the
        /// values compare equal, so the field keeps its old scale and no event is raised.
        /// </summary>
        public decimal? Cantidad
        {
            get { return cantidad; }
            set
            {
                if (value == cantidad)
                {
                    return;
                }

                cantidad = value;
                OnNotifyPropertyChanged("Cantidad");
            }
        }

        private decimal? precioConImpuesto;
        public decimal? PrecioConImpuesto
        {
            get { return precioConImpuesto; }
            set
            {
                if (value == precioConImpuesto)
                {
                    return;
                }

                precioConImpuesto = value;
                OnNotifyPropertyChanged("PrecioConImpuesto");
            }
        }

        private decimal? precioSinImpuesto;
        public decimal? PrecioSinImpuesto
        {
            get { return precioSinImpuesto; }
            set
            {
                if (value == precioSinImpuesto)
                {
                    return;
                }

                precioSinImpuesto = value;
                OnNotifyPropertyChanged("PrecioSinImpuesto");
            }
        }

        private decimal? descuentoPorcentaje;
        public decimal? DescuentoPorcentaje
        {
            get { return descuentoPorcentaje; }
            set
            {
                if (value == descuentoPorcentaje)
                {
                    return;
                }

                descuentoPorcentaje = value;
                OnNotifyPropertyChanged("DescuentoPorcentaje");
            }
        }

        /// <summary>
        /// DescuentoMonto and DescuentoPorcentaje are stored independently. Setting one does not
        /// recompute the other or any total.
        /// </summary>
        private decimal? descuentoMonto;
        public decimal? DescuentoMonto
        {
            get { return descuentoMonto; }
            set
            {
                if (value == descuentoMonto)
                {
                    return;
                }

                descuentoMonto = value;
                OnNotifyPropertyChanged("DescuentoMonto");
            }
        }

        private decimal? impuestoPorcentaje;
        public decimal? ImpuestoPorcentaje
        {
            get { return impuestoPorcentaje; }
            set
            {
                if (value == impuestoPorcentaje)
                {
                    return;
                }

                impuestoPorcentaje = value;
                OnNotifyPropertyChanged("ImpuestoPorcentaje");
            }
        }

        private decimal? totalImpuestos;
        public decimal? TotalImpuestos
        {
            get { return totalImpuestos; }
            set
            {
                if (value == totalImpuestos)
                {
                    return;
                }

                totalImpuestos = value;
                OnNotifyPropertyChanged("TotalImpuestos");
            }
        }

        private decimal? subTotal;
        public decimal? SubTotal
        {
            get { return subTotal; }
            set
            {
                if (value == subTotal)
                {
                    return;
                }

                subTotal = value;
                OnNotifyPropertyChanged("SubTotal");
            }
        }

        private decimal? total;
        public decimal? Total
        {
            get { return total; }
            set
            {
                if (value == total)
                {
                    return;
                }

                total = value;
                OnNotifyPropertyChanged("Total");
            }
        }

        /// <summary>
        /// From here on, setters store the value without comparing or notifying. PropertyChanged
        /// listeners hear nothing about changes to these members.
        /// </summary>
        private int? numeroLinea;
        public int? NumeroLinea
        {
            get { return numeroLinea; }
            set { numeroLinea = value; }
        }

        private int? idFactura;
        public int? IdFactura
        {
            get { return idFactura; }
            set { idFactura = value; }
        }
        private decimal? exoneracionMonto;
        public decimal? ExoneracionMonto
        {
            get { return exoneracionMonto; }
            set { exoneracionMonto = value; }
        }
        /// <summary>
        /// Neither constructor fills this. The DataRow constructor only sets IdItem from the item
        /// column, so Item stays null until a caller assigns it.
        /// </summary>
        private Item item;
        public Item Item
        {
            get { return item; }
            set { item = value; }
        }

        private string tipoArticulo;
        public string TipoArticulo
        {
            get { return tipoArticulo; }
            set { tipoArticulo = value; }
        }

        private string unidadMedida;
        public string UnidadMedida
        {
            get { return unidadMedida; }
            set { unidadMedida = value; }
        }

        private string comentario;
        public string Comentario
        {
            get { return comentario; }
            set { comentario = value; }
        }
        /// <summary>
        /// This is a public field rather than a property, so it never takes part in change
        /// notification. The DataRow constructor sets it only when a Cabys column exists.
        /// </summary>
        public string Cabys;

        private decimal? impuestoOriginal;
        public decimal? ImpuestoOriginal
        {
            get { return impuestoOriginal; }
            set { impuestoOriginal = value; }
        }

        /// <summary>
        /// This is a non-nullable bool, so it starts false in both constructors. The DataRow
        /// constructor never sets it.
        /// </summary>
        private bool precioCambiado;
        public bool PrecioCambiado
        {
            get { return precioCambiado; }
            set { precioCambiado = value; }
        }

        private decimal? impuestoNeto;
        public decimal? ImpuestoNeto
        {
            get { return impuestoNeto; }
            set { impuestoNeto = value; }
        }

        private decimal? impuestoPorcentajeNeto;
        public decimal? ImpuestoPorcentajeNeto
        {
            get { return impuestoPorcentajeNeto; }
            set { impuestoPorcentajeNeto = value; }
        }

        /// <summary>
        /// Leaves every member null, except PrecioCambiado, which is false. It raises no events.
        /// </summary>
        public NotaClienteItem()
        {

        }




        /// <summary>
        /// The twelve columns read first (idNotaCliente through total) must exist, because the
        /// DataRow indexer throws ArgumentException for an unknown column name. Each cast unboxes,
        /// so a cell must hold exactly an int or a decimal. A boxed long or double throws
        /// InvalidCastException. A DBNull cell leaves the field null.
        /// </summary>
        public NotaClienteItem(DataRow datosEntidad)
        {
            if (datosEntidad["idNotaCliente"] != DBNull.Value)
            {
                this.idNotaCliente = (int)datosEntidad["idNotaCliente"];
            }

            // The column is named item but fills idItem. No Item object is built from it.
            if (datosEntidad["item"] != DBNull.Value)
            {
                this.idItem = (int)datosEntidad["item"];
            }

            if (datosEntidad["idBodega"] != DBNull.Value)
            {
                this.idBodega = (int)datosEntidad["idBodega"];
            }

            if (datosEntidad["cantidad"] != DBNull.Value)
            {
                this.cantidad = (decimal)datosEntidad["cantidad"];
            }

            if (datosEntidad["precioConImpuesto"] != DBNull.Value)
            {
                this.precioConImpuesto = (decimal)datosEntidad["precioConImpuesto"];
            }

            if (datosEntidad["precioSinImpuesto"] != DBNull.Value)
            {
                this.precioSinImpuesto = (decimal)datosEntidad["precioSinImpuesto"];
            }

            if (datosEntidad["descuentoPorcentaje"] != DBNull.Value)
            {
                this.descuentoPorcentaje = (decimal)datosEntidad["descuentoPorcentaje"];
            }

            if (datosEntidad["descuentoMonto"] != DBNull.Value)
            {
                this.descuentoMonto = (decimal)datosEntidad["descuentoMonto"];
            }

            if (datosEntidad["impuestoPorcentaje"] != DBNull.Value)
            {
                this.impuestoPorcentaje = (decimal)datosEntidad["impuestoPorcentaje"];
            }

            if (datosEntidad["totalImpuestos"] != DBNull.Value)
            {
                this.totalImpuestos = (decimal)datosEntidad["totalImpuestos"];
            }

            if (datosEntidad["subTotal"] != DBNull.Value)
            {
                this.subTotal = (decimal)datosEntidad["subTotal"];
            }

            if (datosEntidad["total"] != DBNull.Value)
            {
                this.total = (decimal)datosEntidad["total"];
            }

            // Contains is checked first and && short-circuits, so a result set without this column
            // leaves the field null instead of the indexer throwing.
            if (datosEntidad.Table.Columns.Contains("numeroLinea") && datosEntidad["numeroLinea"] != DBNull.Value)
            {
                this.numeroLinea = (int)datosEntidad["numeroLinea"];
            }

            if (datosEntidad.Table.Columns.Contains("IdFactura") && datosEntidad["IdFactura"] != DBNull.Value)
            {
                this.idFactura = (int)datosEntidad["IdFactura"];
            }

            if (datosEntidad.Table.Columns.Contains("ExoneracionMonto") && datosEntidad["ExoneracionMonto"] != DBNull.Value)
            {
                this.exoneracionMonto = (decimal)datosEntidad["ExoneracionMonto"];
            }

            // A present column holding DBNull yields null, not the empty string that
            // DBNull.ToString would give. An absent column also leaves null.
            if (datosEntidad.Table.Columns.Contains("TipoArticulo"))
            {
                this.tipoArticulo = datosEntidad["TipoArticulo"] != DBNull.Value ? datosEntidad["TipoArticulo"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("UnidadMedida"))
            {
                this.unidadMedida = datosEntidad["UnidadMedida"] != DBNull.Value ? datosEntidad["UnidadMedida"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("Comentario"))
            {
                this.comentario = datosEntidad["Comentario"] != DBNull.Value ? datosEntidad["Comentario"].ToString() : null;
            }

            if (datosEntidad.Table.Columns.Contains("ImpuestoNeto") && datosEntidad["ImpuestoNeto"] != DBNull.Value)
            {
                this.impuestoNeto = (decimal)datosEntidad["ImpuestoNeto"];
            }

            if (datosEntidad.Table.Columns.Contains("ImpuestoPorcentajeNeto") && datosEntidad["ImpuestoPorcentajeNeto"] != DBNull.Value)
            {
                this.impuestoPorcentajeNeto = (decimal)datosEntidad["ImpuestoPorcentajeNeto"];
            }

            // Assigned through the public field, with the same null rule as the other text
            // columns.
            if (datosEntidad.Table.Columns.Contains("Cabys"))
            {
                this.Cabys = datosEntidad["Cabys"] != DBNull.Value ? datosEntidad["Cabys"].ToString() : null;
            }
        }

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invoked only by the notifying setters. With no subscribers the event is null and nothing
        /// happens. The name passed is a literal string, so renaming a property without updating
        /// its string leaves listeners keyed to the old name.
        /// </summary>
        private void OnNotifyPropertyChanged(String propertyName)
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

    }
}
