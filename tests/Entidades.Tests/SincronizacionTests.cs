/*
 * Checks that synchronization entities keep their data through Clone and through a Newtonsoft.Json
 * serialize and deserialize round trip. The checked data includes the statusType flag, nested
 * objects, child lists and null members. A mobile order is built with some parts filled and others
 * left unset. The asserts then confirm what comes back and what stays null.
 */
using System;
using System.Collections.Generic;
using Entidades;
using Entidades.Base;
using Entidades.Distribucion;
using Entidades.Inventario;
using Entidades.Reports;
using Entidades.Siat;
using Newtonsoft.Json;
using Xunit;
using DetPedidoMovil = Entidades.Distribucion.DetPedidoMovil;
using Motivo = Entidades.Distribucion.Motivo;

namespace PruebasDeEntidades
{
    public class SincronizacionTests
    {
        [Fact]
        public void J20_SincronizacionMovilYDistribucion()
        {
            Clientes cliente = new Clientes { IdCliente = "C-12", nombre = "Tienda", statusType = StatusType.Update };
            // Clone returns object, hence the cast. NotSame proves a new instance while statusType
            // and nombre carry over.
            Clientes copia = (Clientes)cliente.Clone();
            Assert.NotSame(cliente, copia);
            Assert.Equal(StatusType.Update, copia.statusType);
            Assert.Equal("Tienda", copia.nombre);
            CufdSiat cufd = new CufdSiat { IdSucursal = "S1", IdPunto = 2, statusType = StatusType.Insert };
            // CufdSiat's Clone keeps statusType as well.
            Assert.Equal(StatusType.Insert, ((CufdSiat)cufd.Clone()).statusType);

            // The order mixes filled and unset parts. NroDoc is null, the second detail has no
            // product or priceListProduct, resumePagos is never assigned, and the carrier has only
            // a status.
            PedidoMovil pedido = new PedidoMovil
            {
                IdPedido = 7,
                IdPedidoServer = 1007,
                IdCliente = "C-12",
                fecha = new DateTime(2026, 12, 1, 9, 30, 0),
                NroDoc = null,
                Monto = 3500m,
                statusType = StatusType.Insert,
                Cliente = cliente,
                Motivo = new Motivo { IdMotivo = 3, Descripcion = "Reprogramado" },
                Transportista = new Transportista { statusType = StatusType.NoAction },
                Vendedor = new VendedorDistribucion { statusType = StatusType.Update },
                collectionDetPedidosMobil = new List<DetPedidoMovil>
                {
                    new DetPedidoMovil { IdDetPedido = 1, IdPedido = 7, IdProducto = "P-1", Cantidad = 3, Precio = 1000, SubTotal = 3000, product = new Product { IdProducto = "P-1", descripcion = "Arroz" }, priceListProduct = new ListaPrecioProducto() },
                    new DetPedidoMovil { IdDetPedido = 2, IdPedido = 7, IdProducto = "P-2", Cantidad = 1, Precio = 500, SubTotal = 500 }
                },
                collectionPagos = new List<PagoCliente> { new PagoCliente { IdPago = 1, Monto = 3500, TipoPago = "EF" } }
            };
            // A round trip with default serializer settings. The asserts below show which members
            // survive it.
            PedidoMovil recibido = JsonConvert.DeserializeObject<PedidoMovil>(JsonConvert.SerializeObject(pedido));

            Assert.Equal(1007, recibido.IdPedidoServer);
            Assert.Null(recibido.NroDoc);
            Assert.Equal(StatusType.Insert, recibido.statusType);
            Assert.Equal("Tienda", recibido.Cliente.nombre);
            Assert.Equal("Reprogramado", recibido.Motivo.Descripcion);
            // The carrier had only statusType NoAction, so only its presence is checked.
            Assert.NotNull(recibido.Transportista);
            Assert.Equal(StatusType.Update, recibido.Vendedor.statusType);
            Assert.Equal(2, recibido.collectionDetPedidosMobil.Count);
            Assert.Equal("Arroz", recibido.collectionDetPedidosMobil[0].product.descripcion);
            Assert.NotNull(recibido.collectionDetPedidosMobil[0].priceListProduct);
            // A product that was never set stays null after the round trip; no default instance is
            // created.
            Assert.Null(recibido.collectionDetPedidosMobil[1].product);
            Assert.Equal(3500, recibido.collectionPagos[0].Monto);
            // resumePagos was never assigned and comes back null.
            Assert.Null(recibido.resumePagos);

            // A nested detail list inside an inventory count must also round trip; Pos1 is 10
            // going in and coming out.
            InventarioMovil conteo = new InventarioMovil { IdRegistro = 4, IdAlmacen = "A1", lstDetailInventarioMobil = new List<DetInvetarioMovil> { new DetInvetarioMovil { IdDetRegistro = 1, IdRegistro = 4, Pos1 = 10 } } };
            Assert.Equal(10, JsonConvert.DeserializeObject<InventarioMovil>(JsonConvert.SerializeObject(conteo)).lstDetailInventarioMobil[0].Pos1);

            // Reads a report row from hand-written JSON. The integer 3 binds to the decimal
            // Cantidad as 3m.
            IonicRptVentas reporte = JsonConvert.DeserializeObject<IonicRptVentas>("{\"IdProducto\":\"P-1\",\"Producto\":\"Arroz\",\"Cantidad\":3,\"Precio\":1000}");
            Assert.Equal("Arroz", reporte.Producto);
            Assert.Equal(3m, reporte.Cantidad);
        }
    }
}
