/*
 * Builds rows for cash registers, money movements and terminals. It checks what the Caja,
 * MovimientoDinero and Terminal row constructors expose, including names joined into the row and
 * columns left as DBNull.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class CajaTests
    {
        [Fact]
        public void J8_CajaMovimientosYTerminal()
        {
            DateTime apertura = new DateTime(2026, 6, 1, 7, 30, 0);
            // The first register is open: it has no closing date or amount and a TipoCambio of
            // 505. The second is closed: TipoCambio is DBNull and MontoCierreSinpe is 15000. This
            // way each nullable column is read both filled and empty.
            DataTable cajas = Filas.Tabla("idCaja, idTerminal, login, fechaApertura, fechaCierre, montoApertura, montoCierre, estado, NombreUsuario, NombreTerminal, TipoCambio, MontoCierreSinpe",
                new object[] { 15, 1, "cajero", apertura, DBNull.Value, 50000m, DBNull.Value, "A", "Maria Rojas", "Caja 1", 505m, DBNull.Value },
                new object[] { 16, 2, "cajero2", apertura.AddDays(1), apertura.AddDays(1).AddHours(9), 30000m, 120000m, "C", "Luis Vega", "Caja 2", DBNull.Value, 15000m });
            Caja abierta = new Caja(cajas.Rows[0]);
            Caja cerrada = new Caja(cajas.Rows[1]);

            // CajaFecha joins the id and the opening date through ToShortDateString. The expected
            // text is built with the same call, so the assertion follows the current culture.
            Assert.Equal("15 - " + apertura.ToShortDateString(), abierta.CajaFecha);
            Assert.Equal("16 - " + apertura.AddDays(1).ToShortDateString(), cerrada.CajaFecha);
            Assert.Equal("Maria Rojas", abierta.Usuario.Nombre);
            Assert.Equal("Caja 2", cerrada.Terminal.Nombre);
            Assert.Equal(505m, abierta.TipoCambio);
            Assert.Equal(15000m, cerrada.MontoCierreSinpe);

            DataTable movimientos = Filas.Tabla("idMovientoDinero, login, idCaja, fechaRegistro, tipoMovimientoDinero, monto, motivo, documento, estado, SubTipo, IdFactura",
                new object[] { 1, "cajero", 15, apertura.AddHours(1), "E", 5000m, "Pago", "R-1", "A", "Proveedor", DBNull.Value },
                new object[] { 2, "cajero", 15, apertura.AddHours(2), "I", 2000m, "Abono", DBNull.Value, "A", DBNull.Value, 10 });
            Assert.Equal("Pago Proveedor", new MovimientoDinero(movimientos.Rows[0]).Motivo_SubTipo);
            MovimientoDinero abono = new MovimientoDinero(movimientos.Rows[1]);
            // With a DBNull SubTipo, the motive is still followed by one space, so "Abono" becomes
            // "Abono ".
            Assert.Equal("Abono ", abono.Motivo_SubTipo);
            Assert.Equal(10, abono.IdFactura);

            DataTable terminales = Filas.Tabla("idTerminal, nombre, estado, impresoraFacturar",
                new object[] { 1, "Caja 1", true, "EPSON-TM20" },
                new object[] { 2, "Caja 2", false, DBNull.Value });
            Assert.Equal("EPSON-TM20", new Terminal(terminales.Rows[0]).ImpresoraFacturar);
            Terminal apagada = new Terminal(terminales.Rows[1]);
            Assert.False(apagada.Estado);
            // The terminal table has no impresoraCocina column, and the property is expected to
            // stay null.
            Assert.Null(apagada.ImpresoraCocina);
        }
    }
}
