/*
 * Checks purchase-side entities built from DataRow values. On the purchase side these are
 * purchases with their supplier, purchase lines, payment methods and suppliers. On the payable
 * side they are accounts payable, payments, payments applied to accounts, and the payment methods
 * of both. Supplier, purchase and currency data that arrive as joined columns are read into nested
 * Proveedor and Compra objects. Several DBNull columns are expected to read as fixed values. It
 * also pins how a purchase line picks the unit price for its undiscounted subtotal.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class ComprasTests
    {
        /// <summary>
        /// The fact and the theory below share this list, so their line rows keep one column order.
        /// costoSinImpuesto and precioItemActualConImp are the two prices SubTotalSinDescuento
        /// chooses between.
        /// </summary>
        private const string ColumnasLineaCompra = "idCompra, idItem, cantidad, fechaVencimiento, costoSinImpuesto, descuentoPorcentaje, descuentoMonto, impuestoPorcentaje, impuestoMonto, total, itemNombre, precioItemActualConImp";

        [Fact]
        public void J5_ComprasAProveedores()
        {
            // The second purchase leaves moneda and GenerarFacturaCompra as DBNull to check what
            // they read as. Moneda stays null, while GenerarFacturaCompra reads as false.
            DataTable tabla = Filas.Tabla("idCompra, idProveedor, fechaRegistro, modoPago, subTotal, descuento, impuestos, total, numero, tipoComprobanteElectronico, numeroComprobanteElectronico, clave, estado, estadoHacienda, pedienteEnviarHacienda, observaciones, moneda, tipoCambioCompra, diasVencimiento, NombreProveedor, IdentificacionProveedor, GenerarFacturaCompra",
                new object[] { 1, 5, new DateTime(2026, 2, 1), "01", 1000m, 0m, 130m, 1130m, 301, "01", "00100001010000000301", DBNull.Value, "01", "aceptado", false, DBNull.Value, "01", 1m, 30, "Distribuidora Central", "3101123456", true },
                new object[] { 2, 6, new DateTime(2026, 2, 2), "02", 500m, 10m, 63.7m, 553.7m, 302, "08", DBNull.Value, DBNull.Value, "01", DBNull.Value, true, "contado", DBNull.Value, 505m, 0, "Abarrotes Sur", DBNull.Value, DBNull.Value });
            Compra credito = new Compra(tabla.Rows[0]);
            Compra contado = new Compra(tabla.Rows[1]);

            // Proveedor is built from the NombreProveedor and IdentificacionProveedor columns of
            // the purchase row itself.
            Assert.Equal("Distribuidora Central", credito.Proveedor.Nombre);
            Assert.Equal("3101123456", credito.Proveedor.Identificacion);
            Assert.True(credito.GenerarFacturaCompra);
            Assert.False(contado.GenerarFacturaCompra);
            Assert.Null(contado.Moneda);
            Assert.Equal(30, credito.DiasVencimiento);

            DataTable lineas = Filas.Tabla(ColumnasLineaCompra,
                new object[] { 1, 20, 3m, new DateTime(2027, 1, 1), 1000m, 0m, 0m, 13m, 390m, 3390m, "Arroz", 1500m },
                new object[] { 1, 21, 3m, new DateTime(2027, 1, 1), 0m, 0m, 0m, 13m, 0m, 0m, "Frijoles", 1500m });
            // Quantity 3 times a cost of 1000 gives 3000. The second line has a cost of 0, so the
            // 1500 in precioItemActualConImp is used instead, and 3 times 1500 gives 4500.
            Assert.Equal(3000m, new CompraItem(lineas.Rows[0]).SubTotalSinDescuento());
            Assert.Equal(4500m, new CompraItem(lineas.Rows[1]).SubTotalSinDescuento());

            DataTable pagos = Filas.Tabla("idCompraMedioPago, idCompra, idMedioPago, monto, ultimos4Digitos, comprobante, numeroCheque",
                new object[] { 1, 1, "01", 1000m, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { 2, 1, "03", 130m, DBNull.Value, DBNull.Value, "000123" });
            Assert.Equal("01", new CompraMedioPago(pagos.Rows[0]).IdMedioPago);
            Assert.Equal("000123", new CompraMedioPago(pagos.Rows[1]).NumeroCheque);

            DataTable proveedores = Filas.Tabla("idProveedor, nombre, tipoIdentificacion, identificacion, telefono, correoElectronico, observaciones, estado, idProvincia, otrasSennas",
                new object[] { 5, "Distribuidora Central", "02", "3101123456", "22223333", "ventas@central.cr", DBNull.Value, true, 1, "100 m norte" },
                new object[] { 6, "Abarrotes Sur", "01", "105550555", DBNull.Value, DBNull.Value, "paga tarde", false, DBNull.Value, DBNull.Value });
            Proveedor central = new Proveedor(proveedores.Rows[0]);
            Proveedor sur = new Proveedor(proveedores.Rows[1]);
            Assert.Equal(1, central.IdProvincia);
            Assert.Equal("100 m norte", central.OtrasSennas);
            Assert.Null(sur.IdProvincia);
            Assert.False(sur.Estado);
        }

        /// <summary>
        /// A missing cost falls back to the current price the same way a zero cost does, giving 3 ×
        /// 1500 = 4500. With both prices missing, the subtotal is expected to be 0 rather than an
        /// exception.
        /// </summary>
        [Theory]
        [InlineData(null, 1500.0, 4500.0)]
        [InlineData(null, null, 0.0)]
        public void CompraItem_SubTotalSinDescuentoUsaElPrecioActualSinCosto(double? costo, double? precioActual, double esperado)
        {
            // The theory takes nullable doubles because attribute arguments cannot be decimal.
            // Each is turned into a decimal, or into DBNull when it has no value, before it goes
            // into the cell.
            DataTable lineas = Filas.Tabla(ColumnasLineaCompra,
                new object[] { 1, 20, 3m, DBNull.Value, costo.HasValue ? (object)(decimal)costo.Value : DBNull.Value, 0m, 0m, 13m, 0m, 0m, "Arroz", precioActual.HasValue ? (object)(decimal)precioActual.Value : DBNull.Value });
            Assert.Equal((decimal)esperado, new CompraItem(lineas.Rows[0]).SubTotalSinDescuento());
        }

        [Fact]
        public void J7_CuentasPorPagarYPagos()
        {
            // The first account has 630 left of its 1130 after the 500 payment applied further
            // down. The second is unpaid, so its balance equals its initial 553.7.
            DataTable cuentas = Filas.Tabla("idCuentaPorPagar, idCompra, idProveedor, fechaRegistro, montoInicial, saldo, nombreProveedor, numeroCompra, Estado, Moneda",
                new object[] { 1, 1, 5, new DateTime(2026, 2, 1), 1130m, 630m, "Distribuidora Central", "00100001010000000301", "01", DBNull.Value },
                new object[] { 2, 2, 6, new DateTime(2026, 2, 2), 553.7m, 553.7m, "Abarrotes Sur", DBNull.Value, DBNull.Value, "02" });
            CuentaPorPagar central = new CuentaPorPagar(cuentas.Rows[0]);
            CuentaPorPagar sur = new CuentaPorPagar(cuentas.Rows[1]);
            Assert.Equal("Distribuidora Central", central.Proveedor.Nombre);
            Assert.Equal("00100001010000000301", central.Compra.NumeroComprobanteElectronico);
            // A DBNull Moneda is expected to read as "01" on the nested Compra, while an explicit
            // "02" is kept. A DBNull Estado becomes an empty string.
            Assert.Equal("01", central.Compra.Moneda);
            Assert.Equal("02", sur.Compra.Moneda);
            Assert.Equal("", sur.Estado);

            DataTable pagos = Filas.Tabla("idPago, idProveedor, idCaja, fechaRegistro, monto, vuelto, login, estado, nombreProveedor",
                new object[] { 3, 5, 1, DateTime.Today, 500m, 0m, "cajero", "01", "Distribuidora Central" },
                new object[] { 4, 6, 1, DateTime.Today, 600m, 46.3m, DBNull.Value, "01", DBNull.Value });
            Pago pago = new Pago(pagos.Rows[0]);
            Assert.Equal("Distribuidora Central", pago.Proveedor.Nombre);
            // Paying 600 against the 553.7 balance leaves 46.3 in change.
            Assert.Equal(46.3m, new Pago(pagos.Rows[1]).Vuelto);

            DataTable aplicados = Filas.Tabla("idPagoCuentaPorPagar, idPago, idCuentaPorPagar, saldoInicial, montoPagado, interes, saldoFinal, IdCompra, numeroCompra, Moneda",
                new object[] { 1, 3, 1, 1130m, 500m, 0m, 630m, 1, "00100001010000000301", DBNull.Value },
                new object[] { 2, 4, 2, 553.7m, 553.7m, 0m, 0m, 2, DBNull.Value, "02" });
            // Each applied payment records the balance before and after it: 1130 minus 500 paid,
            // with 0 interest, gives 630.
            PagoCuentaPorPagar aplicado = new PagoCuentaPorPagar(aplicados.Rows[0]);
            Assert.Equal(1, aplicado.Compra.IdCompra);
            Assert.Equal("01", aplicado.Compra.Moneda);
            Assert.Equal("02", new PagoCuentaPorPagar(aplicados.Rows[1]).Compra.Moneda);

            // Payment-method rows for payments and for accounts payable share these columns and
            // differ only in their two leading id columns.
            const string columnasMedio = "idMedioPago, fechaPago, monto, ultimos4Digitos, comprobante, numeroCheque";
            DataTable mediosPago = Filas.Tabla("idPagoMedioPago, idPago, " + columnasMedio,
                new object[] { 1, 3, "01", DateTime.Today, 500m, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { 2, 4, "02", DateTime.Today, 600m, "9876", "T-1", DBNull.Value });
            Assert.Equal("9876", new PagoMedioPago(mediosPago.Rows[1]).Ultimos4Digitos);
            DataTable mediosCuenta = Filas.Tabla("idCuentaPorPagarMedioPago, idCuentaPorPagar, " + columnasMedio,
                new object[] { 1, 1, "03", DateTime.Today, 100m, DBNull.Value, DBNull.Value, "000777" },
                new object[] { 2, 1, "01", DateTime.Today, 50m, DBNull.Value, DBNull.Value, DBNull.Value });
            Assert.Equal("000777", new CuentaPorPagarMedioPago(mediosCuenta.Rows[0]).NumeroCheque);
            Assert.Equal(50m, new CuentaPorPagarMedioPago(mediosCuenta.Rows[1]).Monto);
        }
    }
}
