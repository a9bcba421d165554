/*
 * Checks change notification for data binding. Factura must raise PropertyChanged only when a
 * value actually changes. Cliente and Proveedor, held in a BindingList, must each produce one
 * ItemChanged entry naming the changed property.
 */
using System.Collections.Generic;
using System.ComponentModel;
using BelbeFen.PuntoVenta.Entidades;
using Xunit;

namespace PruebasDeEntidades
{
    public class PantallasTests
    {
        [Fact]
        public void J19_PantallasEnlazadas()
        {
            Factura factura = new Factura();
            List<string> avisos = new List<string>();
            factura.PropertyChanged += (s, e) => avisos.Add(e.PropertyName);
            factura.Moneda = "02";
            // Assigning the same Moneda twice must raise only one event, so the setter has to
            // compare values before notifying.
            factura.Moneda = "02";
            factura.Observaciones = "Entrega a domicilio";
            Assert.Equal(new[] { "Moneda", "Observaciones" }, avisos);

            BindingList<Cliente> clientes = new BindingList<Cliente> { new Cliente(), new Cliente() };
            List<string> cambiosCliente = new List<string>();
            // BindingList reports ItemChanged only when an element raises PropertyChanged. The
            // entry therefore records the list index and the property name.
            clientes.ListChanged += (s, e) => cambiosCliente.Add(e.ListChangedType + ":" + e.NewIndex + ":" + e.PropertyDescriptor?.Name);
            clientes[1].Nombre = "Ana Solis";
            clientes[1].Nombre = "Ana Solis";
            Assert.Equal(new[] { "ItemChanged:1:Nombre" }, cambiosCliente);

            BindingList<Proveedor> proveedores = new BindingList<Proveedor> { new Proveedor(), new Proveedor() };
            List<string> cambiosProveedor = new List<string>();
            proveedores.ListChanged += (s, e) => cambiosProveedor.Add(e.ListChangedType + ":" + e.NewIndex + ":" + e.PropertyDescriptor?.Name);
            proveedores[0].Nombre = "Distribuidora Central";
            Assert.Equal(new[] { "ItemChanged:0:Nombre" }, cambiosProveedor);
        }
    }
}
