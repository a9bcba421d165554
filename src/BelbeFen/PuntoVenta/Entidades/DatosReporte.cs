/*
 * Holds the header data a report prints: the shop and owner names, contact details, a date range,
 * a logo and a few display switches. Callers fill it through one of two constructors and then the
 * properties, and the holder does no validation of its own. String fields that neither constructor
 * sets stay null until assigned.
 */
using System;

namespace BelbeFen.PuntoVenta.Entidades
{
    public class DatosReporte
    {
        private string nombreLocal;
        private string nombreDuenno;
        private string cedula;
        private DateTime fechaInicio;
        private DateTime fechaFinal;
        private string direccion;
        private string telefono;
        private string correo;
        private string web;
        private string aux1;
        private string celular;
        private string ocultarMontosProfroma;
        private byte[] logo;
        private string textoSecundario;

        /// <summary>
        /// Besides the three given values, this sets address, phone and mail to empty strings, so
        /// those three read "" rather than null. OcultarMontosProfroma, web, celular and the other
        /// strings stay null.
        /// </summary>
        public DatosReporte(string nombreLocal, string nombreDuenno,string cedula)
        {
            this.nombreLocal = nombreLocal;
            this.nombreDuenno = nombreDuenno;
            this.cedula = cedula;
            direccion = "";
            telefono = "";
            correo = "";
        }

        /// <summary>
        /// Only OcultarMontosProfroma starts as ""; every other string, including the names, stays
        /// null.
        /// </summary>
        public DatosReporte()
        {
            ocultarMontosProfroma = "";
        }

        public string NombreLocal
        {
            get { return nombreLocal; }
            // The field is written only when the new value differs, and either way it ends equal
            // to value.
            set {
                if (value != nombreLocal) nombreLocal = value;
            }
        }

        public string NombreDuenno
        {
            get { return nombreDuenno; }
            set { 

                if (value != nombreDuenno) nombreDuenno = value;
            }
        }

        public string Cedula
        {
            get { return cedula; }
            set { 

                if (value != cedula) cedula = value;
            }
        }

        public string Direccion
        {
            get { return direccion; }
            set { direccion = value; }
        }

        public string Telefono
        {
            get { return telefono; }
            set { telefono = value; }
        }

        public string Correo
        {
            get { return correo; }
            set { correo = value; }
        }

        /// <summary>
        /// If never set, both dates keep DateTime.MinValue. Nothing checks that FechaInicio is not
        /// after FechaFinal.
        /// </summary>
        public DateTime FechaInicio
        {
            get { return fechaInicio; }
            set {  fechaInicio = value; }
        }
        public DateTime FechaFinal
        {
            get { return fechaFinal; }
            set { fechaFinal = value; }
        }
        /// <summary>
        /// This switch is a string, not a bool, and the class gives it no meaning beyond storing
        /// it.
        /// </summary>
        public string OcultarMontosProfroma
        {
            get { return ocultarMontosProfroma; }
            set { ocultarMontosProfroma = value; }
        }

        /// <summary>
        /// The array reference is stored and returned as is, so changes to that array show through
        /// this property.
        /// </summary>
        public byte[] Logo
        {
            get { return logo; }
            set { logo = value; }
        }

        public string Aux1
        {
            get
            {
                return aux1;
            }
            set
            {
                aux1 = value;
            }
        }

        public string Celular
        {
            get
            {
                return celular;
            }
            set
            {
                celular = value;
            }
        }

        public string Web
        {
            get
            {
                return web;
            }
            set
            {
                web = value;
            }
        }
        public string TextoSecundario
        {
            get { return textoSecundario; }
            set { textoSecundario = value; }
        }

        /// <summary>
        /// Unless set, the discount is hidden.
        /// </summary>
        bool mostrarDescuento = false;
        public bool MostrarDescuento { 
            get { return mostrarDescuento; }
            set { mostrarDescuento = value;}
        }
    }
}
