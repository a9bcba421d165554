/*
 * Checks receivable-side entities built from DataRow values: accounts receivable with their
 * overdue flag, collections, collections applied to accounts, and their payment methods. Nested
 * Cliente and Factura objects are built from columns in the same row. A DBNull currency is
 * expected to read as "01".
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class CuentasTests
    {
        [Fact]
        public void J6_CuentasPorCobrarYCobros()
        {
            // Every account is registered 200 days before DateTime.Now. That way, each row's
            // overdue status depends only on its DiasVencimiento.
            DateTime haceDoscientosDias = DateTime.Now.AddDays(-200);
            DataTable tabla = Filas.Tabla("idCuentaPorCobrar, idFactura, idCliente, fechaRegistro, montoInicial, saldo, nombreCliente, numeroFactura, Moneda, DiasVencimiento",
                new object[] { 1, 10, 3, haceDoscientosDias, 5000m, 2000m, "Juan", "00100001010000000010", DBNull.Value, 1500 },
                new object[] { 2, 11, 3, haceDoscientosDias, 800m, 800m, "Juan", "00100001010000000011", "02", 999 },
                new object[] { 3, 12, 4, haceDoscientosDias, 300m, 300m, "Ana", "00100001010000000012", "01", 30 });
            CuentaPorCobrar largoPlazo = new CuentaPorCobrar(tabla.Rows[0]);
            CuentaPorCobrar casiMilDias = new CuentaPorCobrar(tabla.Rows[1]);
            CuentaPorCobrar aTreintaDias = new CuentaPorCobrar(tabla.Rows[2]);

            // An account 200 days old is expected not to be overdue under 1500 or 999 days, but to
            // be overdue under 30. The 1500 in the row is expected to come out as 1000 on the
            // Factura.
            Assert.False(largoPlazo.Vencida);
            Assert.Equal(1000, largoPlazo.Factura.DiasVencimiento);
            Assert.False(casiMilDias.Vencida);
            Assert.True(aTreintaDias.Vencida);
            Assert.Equal("Juan", largoPlazo.Cliente.Nombre);
            Assert.Equal("00100001010000000010", largoPlazo.Factura.NumeroComprobanteElectronico);
            Assert.Equal("01", largoPlazo.Factura.Moneda);
            Assert.Equal("02", casiMilDias.Factura.Moneda);

            DataTable cobros = Filas.Tabla("idCobro, login, idCliente, idCaja, fechaRegistro, monto, vuelto, estado, nombreCliente",
                new object[] { 7, "cajero", 3, 1, DateTime.Today, 2000m, 0m, "01", "Juan" },
                new object[] { 8, DBNull.Value, 4, 1, DateTime.Today, 300m, 50m, "02", DBNull.Value });
            Cobro cobro = new Cobro(cobros.Rows[0]);
            Cobro sinNombre = new Cobro(cobros.Rows[1]);
            Assert.Equal("Juan", cobro.Cliente.Nombre);
            // A DBNull login is expected to stay null, not to become an empty string.
            Assert.Null(sinNombre.Login);
            Assert.Equal(50m, sinNombre.Vuelto);

            // The first applied collection goes from 4000 to 2000 after collecting 2000 with no
            // interest. The second has no IdFactura but still gets a Factura carrying currency 02.
            DataTable aplicados = Filas.Tabla("idCobroCuentaPorCobrar, idCobro, idCuentaPorCobrar, saldoInicial, montoCobrado, interes, saldoFinal, IdFactura, numeroFactura, Moneda",
                new object[] { 1, 7, 1, 4000m, 2000m, 0m, 2000m, 10, "00100001010000000010", DBNull.Value },
                new object[] { 2, 8, 3, 300m, 300m, 0m, 0m, DBNull.Value, DBNull.Value, "02" });
            CobroCuentaPorCobrar aplicado = new CobroCuentaPorCobrar(aplicados.Rows[0]);
            Assert.Equal(10, aplicado.Factura.IdFactura);
            Assert.Equal("01", aplicado.Factura.Moneda);
            Assert.Equal("02", new CobroCuentaPorCobrar(aplicados.Rows[1]).Factura.Moneda);
            Assert.Equal(2000m, aplicado.SaldoFinal);

            DataTable medios = Filas.Tabla("idCobroMedioPago, idCobro, idMedioPago, fechaPago, monto, ultimos4Digitos, comprobante, numeroCheque",
                new object[] { 1, 7, "01", DateTime.Today, 1500m, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { 2, 7, "02", DateTime.Today, 500m, "4321", "A-77", DBNull.Value });
            Assert.Equal("01", new CobroMedioPago(medios.Rows[0]).IdMedioPago);
            Assert.Equal("A-77", new CobroMedioPago(medios.Rows[1]).Comprobante);
        }
    }
}
