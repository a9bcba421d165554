/*
 * Checks electronic-document entities read from DataRow values. These cover documents, response
 * messages, supplier confirmations and their lines, and consecutive numbers. They also cover
 * issuers, email records, sales-ledger rows, document lines and email sends. Many rows leave
 * optional columns as DBNull to pin what each entity reads them as: null, an empty string, false,
 * 0 or a fixed code. A few members are derived rather than copied. Examples are the auxiliary text
 * of a document, the app copy of an issuer, and the undiscounted subtotal of a line.
 */
using System;
using System.Data;
using System.Linq;
using BelbeFen.PuntoVenta.Entidades;
using Entidades.Mobile;
using Xunit;

namespace PruebasDeEntidades
{
    public class ComprobantesTests
    {
        /// <summary>
        /// This is the column list for the document-line rows that LineaCE builds. The values in
        /// LineaCE follow it position by position.
        /// </summary>
        private const string ColumnasLineaCE = "NumeroLinea, IdComprobanteElectronico, cantidad, precioConImpuesto, precioSinImpuesto, descuentoPorcentaje, descuentoMonto, impuestoPorcentaje, totalImpuestos, subTotal, total, CABYS, TipoArticulo, UnidadMedida, Descripcion, TipoExoneracion, ExoneracionNumero, ExoneracionInstitucion, exoneracionFechaEmision, ExoneracionMonto, ExoneracionPorcentaje, ImpuestoNeto, ImpuestoPorcentajeNeto, Codigo";

        /// <summary>
        /// Builds a document line with quantity 3 and fixed tax, total and text values. Only the
        /// line number and the two unit prices vary, because those decide SubTotalSinDescuento.
        /// </summary>
        private static object[] LineaCE(int linea, decimal precioConImpuesto, decimal precioSinImpuesto)
        {
            return new object[] { linea, 1, 3m, precioConImpuesto, precioSinImpuesto, 0m, 0m, 13m, 390m, 3000m, 3390m, "2399999990000", "01", "Unid", "Arroz", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 390m, 13m, "A1" };
        }

        [Fact]
        public void J11_ComprobantesElectronicos()
        {
            DataTable comprobantes = Filas.Tabla("idComprobanteElectronico, tipoComprobante, idEmitio, numeroConsecutivo, clave, estado, fecha, xML, IdFactura, TotalComprobante",
                new object[] { 1, "01", "E1", "00100001010000000025", "50601...", "aceptado", "2026-03-01 10:00", "<FacturaElectronica/>", 25, 3390m },
                new object[] { 2, "04", "E2", "00100001040000000026", "50602...", "rechazado", "2026-03-02 11:00", DBNull.Value, DBNull.Value, DBNull.Value });
            // With an invoice id, the issuer is followed by two spaces, "/ Fact: " and the id.
            // When IdFactura is DBNull, only the issuer id remains.
            Assert.Equal("E1  / Fact: 25", new ComprobanteElectronico(comprobantes.Rows[0]).CampoAuxiliar);
            Assert.Equal("E2", new ComprobanteElectronico(comprobantes.Rows[1]).CampoAuxiliar);

            DataTable mensajes = Filas.Tabla("idComprobanteElectronicoMensaje, idComprobanteElectronico, fechaRegistro, fechaMensaje, estado, respuestaXML",
                new object[] { 1, 1, DateTime.Today, DateTime.Today, "aceptado", "<MensajeHacienda/>" },
                new object[] { 2, 2, DateTime.Today, DBNull.Value, "rechazado", DBNull.Value });
            Assert.Equal("<MensajeHacienda/>", new ComprobanteElectronicoMensaje(mensajes.Rows[0]).RespuestaXML);
            // fechaMensaje is DBNull in the second message, and FechaMensaje is expected to be
            // null rather than a default date.
            Assert.Null(new ComprobanteElectronicoMensaje(mensajes.Rows[1]).FechaMensaje);

            DataTable confirmaciones = Filas.Tabla("idConfirmacionComprobanteElectronico, idComprobanteElectronico, tipoComprobante, tipoConfirmacionComprobanteElectronico, identificacionProveedor, nombreProveedor, nombreComercialProveedor, fechaDeRegistro, fechaEmision, numeroConsecutivo, clave, condicionVenta, plazoCredito, medioPago, codigoMoneda, tipoAccion, tipoCambio, totalServGravados, totalServExentos, totalMercanciasGravadas, totalMercanciasExentas, totalGravado, totalExento, totalVenta, totalDescuentos, totalVentaNeta, totalImpuesto, totalComprobante",
                new object[] { 1, 3, "05", "01", "3101123456", "Distribuidora Central", "Central", DateTime.Today, "2026-03-01", "00100001050000000001", "50601...", "01", DBNull.Value, "01", "CRC", "01", 1m, 0m, 0m, 1000m, 0m, 1000m, 0m, 1000m, 0m, 1000m, 130m, 1130m },
                new object[] { 2, 4, "06", "03", "105550555", "Abarrotes Sur", DBNull.Value, DateTime.Today, "2026-03-02", "00100001070000000002", "50602...", "02", "30", "04", "USD", "02", 505m, 0m, 0m, 50m, 0m, 50m, 0m, 50m, 0m, 50m, 6.5m, 56.5m });
            ConfirmacionComprobanteElectronico enDolares = new ConfirmacionComprobanteElectronico(confirmaciones.Rows[1]);
            Assert.Equal("USD", enDolares.CodigoMoneda);
            Assert.Equal(56.5m, enDolares.TotalComprobante);
            // fechaEmision arrives as the text 2026-03-01 and is expected to be read into a
            // DateTime.
            Assert.Equal(new DateTime(2026, 3, 1), new ConfirmacionComprobanteElectronico(confirmaciones.Rows[0]).FechaEmision);

            DataTable detalles = Filas.Tabla("idConfirmacionComprobanteElectronico, idConfirmacionComprobanteElectronicoDetalle, cantidad, precioConImpuesto, precioSinImpuesto, descuentoPorcentaje, descuentoMonto, impuestoPorcentaje, totalImpuestos, subTotal, total, Comentario, NumeroLinea",
                new object[] { 1, 1, 1m, 1130m, 1000m, 0m, 0m, 13m, 130m, 1000m, 1130m, "Arroz", 1 },
                new object[] { 1, 2, 2m, 56.5m, 50m, 0m, 0m, 13m, 13m, 100m, 113m, DBNull.Value, 2 });
            ConfirmacionComprobanteElectronicoDetalle segunda = new ConfirmacionComprobanteElectronicoDetalle(detalles.Rows[1]);
            Assert.Equal(2, segunda.NumeroLinea);
            Assert.Equal(113m, segunda.Total);

            DataTable consecutivos = Filas.Tabla("idLocal, idTerminal, tipoComprobante, consecutivo",
                new object[] { 1, 1, 1, 25 },
                new object[] { 1, 2, 4, 3 });
            Assert.Equal(3, new ConsecutivoComprobanteElectronico(consecutivos.Rows[1]).Consecutivo);

            // The first issuer fills every column, including a byte array in the key column. The
            // second leaves the phone, email, credential and key columns DBNull.
            DataTable emisores = Filas.Tabla("idEmisorFacturaElectronica, tipoIdentificacion, identificacion, nombreComercial, telefono, correoElectronico, usuarioATV, contrasenna, pin, llaveCriptograficaATV, nombreLlaveCriptograficaATV, idProvincia, idCanton, idDistrito, otrasSennas, nombreDuenno, EmiteComprobanteElectronico, EnviaProduccion",
                new object[] { 1, "02", "3101000123", "Tienda", 88887777, "tienda@correo.cr", "cpj-3-101-000123@stag", "clave-prueba", "1234", new byte[] { 1, 2, 3 }, "llave.p12", 1, 1, 1, DBNull.Value, "Juan Mora", true, false },
                new object[] { 2, "01", "105550555", "Soda Ana", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 2, 3, 4, "del parque 100 m", "Ana Solis", false, DBNull.Value });
            EmisorFacturaElectronica emisor = new EmisorFacturaElectronica(emisores.Rows[0]);
            Assert.Equal(88887777, emisor.Telefono);
            // CrearEntidadApp returns a new instance rather than the one it is called on. In that
            // copy the phone moves from the numeric Telefono to the text TelefonoApp: 88887777
            // becomes "88887777", and Telefono is left null.
            EmisorFacturaElectronica paraApp = emisor.CrearEntidadApp(emisores.Rows[0]);
            Assert.NotSame(emisor, paraApp);
            Assert.Equal("88887777", paraApp.TelefonoApp);
            Assert.Null(paraApp.Telefono);
            // A DBNull phone gives a null TelefonoApp, not an empty string.
            Assert.Null(emisor.CrearEntidadApp(emisores.Rows[1]).TelefonoApp);

            DataTable correos = Filas.Tabla("idEnviarCorreo, idComprobanteElectronico, idFactura, idEmisorFacturaElectronica, para, cC, pDF, texto, estado",
                new object[] { 1, 1, 25, 1, "juan@correo.cr", DBNull.Value, "factura.pdf", "Adjuntamos su factura", "P" },
                new object[] { 2, 2, 26, 1, "ana@correo.cr", "conta@correo.cr", DBNull.Value, DBNull.Value, "E" });
            Assert.Equal("conta@correo.cr", new EnviarCorreo(correos.Rows[1]).CC);

            // Ledger rows add customer name, login, identification, sales and tax totals to the
            // invoice columns. The second row leaves notaCliente as DBNull.
            DataTable libro = Filas.Tabla("nombreCliente, Login, Identificacion, ventasGravadas, ventasExcentas, totalExoneracionMonto, notaCliente, Tipo, iVA_1, iVA_2, iVA_4, iVA_13, idFactura, idCliente, idCaja, numero, tipoComprobanteElectronico, numeroComprobanteElectronico, clave, fechaRegistro, modoPago, subTotal, descuentoPorcentaje, descuentoMonto, totalImpuestos, total, vuelto, estado, estadoHacienda, pedienteEnviarHacienda, observaciones",
                new object[] { "Juan Mora", "cajero", "105550555", 1000m, 0m, DBNull.Value, 50, "FE", DBNull.Value, DBNull.Value, DBNull.Value, 130m, 25, 3, 1, 25, "01", "00100001010000000025", "50601...", new DateTime(2026, 3, 1), "01", 1000m, 0m, 0m, 130m, 1130m, 0m, "01", "aceptado", false, DBNull.Value },
                new object[] { "Ana Solis", "cajero", DBNull.Value, 0m, 500m, DBNull.Value, DBNull.Value, "TE", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 26, 4, 1, 26, "04", DBNull.Value, DBNull.Value, new DateTime(2026, 3, 2), "01", 500m, 0m, 0m, 0m, 500m, 0m, "01", DBNull.Value, true, DBNull.Value });
            FacturaLibroVentas venta = new FacturaLibroVentas(libro.Rows[0]);
            // This entity exposes the Login and Tipo columns as Login1 and Tipo1.
            Assert.Equal("cajero", venta.Login1);
            Assert.Equal("FE", venta.Tipo1);
            // notaCliente is an int cell and is read as the decimal 50. A DBNull notaCliente
            // becomes 0.
            Assert.Equal(50m, venta.NotaCliente);
            Assert.Equal(0m, new FacturaLibroVentas(libro.Rows[1]).NotaCliente);

            DataTable ce = Filas.Tabla("IdComprobanteElectronico, NumeroGuia, IdEmisorFacturaElectronica, Tipo, Clave, Numero, IdTerminal, TipoIdentificacionReceptor, IdentificacionReceptor, CorreoReceptor, TelefonoReceptor, FechaRegistro, ModoPago, subTotal, descuentoPorcentaje, descuentoMonto, totalImpuestos, total, estadoHacienda, pedienteEnviarHacienda, observaciones, Moneda, TipoCambioCompra, DiasVencimiento, TipoExoneracion, ExoneracionNumero, ExoneracionInstitucion, exoneracionFechaEmision, ExoneracionMonto, ExoneracionPorcentaje, TotalImpuestosNeto, aNombreDe, ReferenciaTipoDocumento, ReferenciaCodigoReferencia, ReferenciaFecha, ReferenciaNumeroDocumento, ReferenciaRazon",
                new object[] { 1, DBNull.Value, 1, "01", "50601...", "00100001010000000025", 1, "01", "105550555", "juan@correo.cr", DBNull.Value, new DateTime(2026, 3, 1), "01", 3000m, 0m, 0m, 390m, 3390m, DBNull.Value, true, DBNull.Value, DBNull.Value, 1m, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 390m, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value },
                new object[] { 2, "G-7", 1, "01", "50602...", "00100001010000000026", 2, "02", "3101123456", DBNull.Value, "22223333", new DateTime(2026, 3, 2), "02", 100m, 0m, 0m, 13m, 113m, "aceptado", false, DBNull.Value, "USD", 505m, 30, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, 13m, "Empresa X", DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value });
            CE enColones = new CE(ce.Rows[0]);
            CE enDolaresCE = new CE(ce.Rows[1]);
            Assert.Equal("CRC", enColones.Moneda);
            Assert.Equal("USD", enDolaresCE.Moneda);
            Assert.Empty(enColones.ListaCEDetalle);
            Assert.Equal(30, enDolaresCE.DiasVencimiento);

            DataTable lineas = Filas.Tabla(ColumnasLineaCE, LineaCE(1, 1130m, 1000m), LineaCE(2, 1130m, 0m));
            // 3 times the price without tax of 1000 gives 3000. The second line has a price
            // without tax of 0, so 3 times the price with tax of 1130 gives 3390.
            Assert.Equal(3000m, new CEDetalle(lineas.Rows[0]).SubTotalSinDescuento());
            Assert.Equal(3390m, new CEDetalle(lineas.Rows[1]).SubTotalSinDescuento());

            // The id column is named IdComprobanteElectronico_ with a trailing underscore, and it
            // still fills IdComprobanteElectronico.
            DataTable envios = Filas.Tabla("Id, IdComprobanteElectronico_, Correo, Enviado, Intentos",
                new object[] { 1, 25, "juan@correo.cr", true, 1 },
                new object[] { 2, 26, DBNull.Value, DBNull.Value, 3 });
            EnvioCorreo pendiente = new EnvioCorreo(envios.Rows[1]);
            Assert.Equal(26, pendiente.IdComprobanteElectronico);
            // A DBNull Enviado reads as false and a DBNull Correo as an empty string, while
            // Intentos keeps its 3.
            Assert.False(pendiente.Enviado);
            Assert.Equal("", pendiente.Correo);
        }
    }
}
