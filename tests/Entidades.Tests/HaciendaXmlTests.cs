/*
 * Checks XML serialization of the 4.3 electronic document classes with XmlSerializer. Escribir and
 * Leer are the two halves of a round trip through a string. The test builds a FacturaElectronica
 * and a TiqueteElectronico, inspects the written XML by namespace with LINQ to XML, and reads it
 * back to compare fields. It then repeats the round trip for single enum values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Entidades.FE.EsquemaNuevo4_3;
using Xunit;

namespace PruebasDeEntidades
{
    public class HaciendaXmlTests
    {
        /// <summary>
        /// Creates a new XmlSerializer for T on each call and writes into an in-memory string, so
        /// every test gets its own independent text.
        /// </summary>
        private static string Escribir<T>(T documento)
        {
            using (StringWriter texto = new StringWriter())
            {
                new XmlSerializer(typeof(T)).Serialize(texto, documento);
                return texto.ToString();
            }
        }

        /// <summary>
        /// Inverse of Escribir. XmlSerializer.Deserialize reports malformed or mismatched XML as
        /// InvalidOperationException, which would fail the test at the read step.
        /// </summary>
        private static T Leer<T>(string xml)
        {
            using (StringReader texto = new StringReader(xml))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(texto);
            }
        }

        [Fact]
        public void J18_XmlDeHacienda43()
        {
            // There are two detail lines. The first has a single 13 tax on 3000 (390), for a line
            // total of 3390. The second has no tax. So the summary is 3000 + 500 = 3500 in sales,
            // 390 in tax and 3890 in total.
            FacturaElectronica factura = new FacturaElectronica
            {
                Clave = "50601032600310100012300100001010000000025100000001",
                CodigoActividad = "521101",
                NumeroConsecutivo = "00100001010000000025",
                FechaEmision = new DateTime(2026, 3, 1, 10, 0, 0),
                Emisor = new Emisor { Nombre = "TIENDA SA", Identificacion = new Identificacion { Tipo = "02", Numero = "3101000123" }, CorreoElectronico = "tienda@correo.cr" },
                Receptor = new Receptor { Nombre = "Juan Mora", Identificacion = new Identificacion { Tipo = "01", Numero = "105550555" } },
                CondicionVenta = "01",
                MedioPago = new List<string> { "01", "02" },
                DetalleServicio = new DetalleServicio
                {
                    LineaDetalle = new List<LineaDetalle>
                    {
                        new LineaDetalle { NumeroLinea = 1, Codigo = "2399999990000", Cantidad = 3, Detalle = "Arroz", PrecioUnitario = 1000, MontoTotal = 3000, SubTotal = 3000, Impuesto = new List<Impuesto> { new Impuesto { Codigo = "01", Tarifa = 13, Monto = 390 } }, MontoTotalLinea = 3390 },
                        new LineaDetalle { NumeroLinea = 2, Codigo = "8399000000000", Cantidad = 1, Detalle = "Envio", PrecioUnitario = 500, MontoTotal = 500, SubTotal = 500, MontoTotalLinea = 500 }
                    }
                },
                ResumenFactura = new ResumenFactura { CodigoTipoMoneda = new CodigoTipoMoneda { CodigoMoneda = "CRC", TipoCambio = 1 }, TotalVenta = 3500, TotalImpuesto = 390, TotalComprobante = 3890 }
            };
            string xml = Escribir(factura);
            // Every element is expected in the facturaElectronica namespace, so each lookup must
            // prefix it. A bare name would find no element.
            XNamespace espacio = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.3/facturaElectronica";
            XElement raiz = XDocument.Parse(xml).Root;
            Assert.Equal(espacio + "FacturaElectronica", raiz.Name);
            Assert.Equal("3101000123", (string)raiz.Element(espacio + "Emisor").Element(espacio + "Identificacion").Element(espacio + "Numero"));
            // MedioPago, a List<string>, is written as one repeated sibling element per entry,
            // with no wrapper, so two entries give two elements.
            Assert.Equal(2, raiz.Elements(espacio + "MedioPago").Count());

            FacturaElectronica leida = Leer<FacturaElectronica>(xml);
            Assert.Equal("00100001010000000025", leida.NumeroConsecutivo);
            Assert.Equal(new[] { "01", "02" }, leida.MedioPago);
            Assert.Equal(2, leida.DetalleServicio.LineaDetalle.Count);
            Assert.Equal(390, leida.DetalleServicio.LineaDetalle[0].Impuesto[0].Monto);
            // A line written with no taxes reads back with an empty Impuesto list, not null.
            Assert.Empty(leida.DetalleServicio.LineaDetalle[1].Impuesto);
            Assert.Equal(3890, leida.ResumenFactura.TotalComprobante);
            Assert.Equal("CRC", leida.ResumenFactura.CodigoTipoMoneda.CodigoMoneda);

            // The tiquete reuses the factura's Emisor object and is expected under its own
            // tiqueteElectronico namespace.
            TiqueteElectronico tiquete = new TiqueteElectronico { Clave = "50601", NumeroConsecutivo = "00100001040000000026", CondicionVenta = "01", MedioPago = new List<string> { "01", "04" }, Emisor = factura.Emisor };
            string xmlTiquete = Escribir(tiquete);
            XNamespace espacioTiquete = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v4.3/tiqueteElectronico";
            XElement raizTiquete = XDocument.Parse(xmlTiquete).Root;
            Assert.Equal("01", (string)raizTiquete.Element(espacioTiquete + "CondicionVenta"));
            Assert.Equal(new[] { "01", "04" }, raizTiquete.Elements(espacioTiquete + "MedioPago").Select(m => m.Value));
            TiqueteElectronico tiqueteLeido = Leer<TiqueteElectronico>(xmlTiquete);
            Assert.Equal(new[] { "01", "04" }, tiqueteLeido.MedioPago);
            Assert.Equal("TIENDA SA", tiqueteLeido.Emisor.Nombre);

            // Enum members named ItemNN are expected to serialize as the bare code, so the root
            // text is "01" or "99". Reading "04" back must give Item04.
            Assert.Equal("01", XDocument.Parse(Escribir(FacturaElectronicaCondicionVenta.Item01)).Root.Value);
            Assert.Equal("99", XDocument.Parse(Escribir(FacturaElectronicaMedioPago.Item99)).Root.Value);
            Assert.Equal(FacturaElectronicaMedioPago.Item04, Leer<FacturaElectronicaMedioPago>(Escribir(FacturaElectronicaMedioPago.Item04)));
        }
    }
}
