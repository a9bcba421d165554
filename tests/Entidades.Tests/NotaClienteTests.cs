/*
 * Checks that NotaCliente and NotaClienteItem load from rows. The tests cover the reference text,
 * the nested Factura and Cliente filled from joined columns, and null handling on optional fields.
 */
using System;
using System.Data;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class NotaClienteTests
    {
        [Fact]
        public void J4_NotasDeClienteYSusLineas()
        {
            // Row 1 has the invoice's electronic number and a null Moneda. Row 2 lacks that number
            // but has Moneda "02", a DBNull estadoHacienda and observaciones set.
            DataTable tabla = Filas.Tabla("idNotaCliente, idFactura, idCliente, idCaja, numero, tipoComprobanteElectronico, numeroComprobanteElectronico, clave, fechaRegistro, modoPago, subTotal, descuentoPorcentaje, descuentoMonto, totalImpuestos, total, vuelto, estado, estadoHacienda, pedienteEnviarHacienda, observaciones, informacionReferenciaTipoDocumento, informacionReferenciaNumero, informacionReferenciaFechaEmision, informacionReferenciaCodigo, informacionReferenciaRazon, NumeroFactura, NumeroComprobanteElectronicoFactura, Moneda, NombreCliente, TotalFactura",
                new object[] { 1, 10, 3, 1, 5, "03", "00100001030000000005", "506...", new DateTime(2026, 4, 2), "01", 50m, 0m, 0m, 6.5m, 56.5m, 0m, "01", "aceptado", false, DBNull.Value, "01", "00100001010000000010", new DateTime(2026, 4, 1), "01", "Devolucion", 10, "00100001010000000010", DBNull.Value, "Juan Mora", 113m },
                new object[] { 2, 11, 4, 1, 6, "03", DBNull.Value, DBNull.Value, new DateTime(2026, 4, 3), "02", 20m, 0m, 0m, 2.6m, 22.6m, 0m, "01", DBNull.Value, true, "parcial", "01", "00100001010000000011", new DateTime(2026, 4, 2), "03", "Ajuste", 11, DBNull.Value, "02", "Ana Solis", 40m });
            NotaCliente conReferencia = new NotaCliente(tabla.Rows[0]);
            NotaCliente sinNumeroElectronico = new NotaCliente(tabla.Rows[1]);

            // ReferenciaDeLaNota is "Fact: " plus NumeroComprobanteElectronicoFactura. It must be
            // null, not a bare prefix, when that column is DBNull.
            Assert.Equal("Fact: 00100001010000000010", conReferencia.ReferenciaDeLaNota);
            Assert.Null(sinNumeroElectronico.ReferenciaDeLaNota);
            // NumeroFactura, TotalFactura and Moneda fill the nested Factura, and a null Moneda is
            // expected to read as "01".
            Assert.Equal(10, conReferencia.Factura.Numero);
            Assert.Equal(113m, conReferencia.Factura.Total);
            Assert.Equal("01", conReferencia.Factura.Moneda);
            Assert.Equal("02", sinNumeroElectronico.Factura.Moneda);
            Assert.Equal("Ana Solis", sinNumeroElectronico.Cliente.Nombre);
            Assert.Empty(conReferencia.ListaNotaClienteItem);

            // Both lines belong to note 1. The item column is expected to land on IdItem.
            DataTable lineas = Filas.Tabla("idNotaCliente, item, idBodega, cantidad, precioConImpuesto, precioSinImpuesto, descuentoPorcentaje, descuentoMonto, impuestoPorcentaje, totalImpuestos, subTotal, total, numeroLinea, IdFactura, Comentario, Cabys",
                new object[] { 1, 20, 1, 1m, 56.5m, 50m, 0m, 0m, 13m, 6.5m, 50m, 56.5m, 1, 10, "Devuelto", "2399999990000" },
                new object[] { 1, 21, 2, 2m, 11.3m, 10m, 0m, 0m, 13m, 2.6m, 20m, 22.6m, 2, DBNull.Value, DBNull.Value, DBNull.Value });
            NotaClienteItem devuelto = new NotaClienteItem(lineas.Rows[0]);
            NotaClienteItem ajuste = new NotaClienteItem(lineas.Rows[1]);
            Assert.Equal(20, devuelto.IdItem);
            Assert.Equal(10, devuelto.IdFactura);
            Assert.Equal("2399999990000", devuelto.Cabys);
            // A DBNull IdFactura must give null. Total is read as stored: 20 + 2.6 = 22.6.
            Assert.Null(ajuste.IdFactura);
            Assert.Equal(2, ajuste.NumeroLinea);
            Assert.Equal(22.6m, ajuste.Total);
        }
    }
}
