/*
 * Models a customer for binding. Most scalar properties raise PropertyChanged only when the value
 * changes. The discount-detail lists, the branch list, ClienteSucursal and a few auto-properties
 * notify nothing. Both constructors create the lists and a blank ClienteSucursal, so items can be
 * added without null checks. The DataRow constructor reads a core set of required columns and
 * treats many later ones as optional through Columns.Contains. It then derives the display names,
 * the IdTemp key and a default active state from what it loaded.
 */
using System;
using System.Collections.Generic;
using Entidades;
using System.Data;
using System.ComponentModel;
using Entidades.Ventas;
using Entidades.Sistema;

namespace BelbeFen.PuntoVenta.Entidades
{
	public class Cliente : Entidad, INotifyPropertyChanged
	{
		#region Propiedades
		/// <summary>
		/// Setters compare with the stored value and return early on equality, so assigning the
		/// same value raises no event. Lifted == makes null equal null for the nullable types.
		/// </summary>
		public int? IdCliente
		{
			get { return idCliente; }
			set
			{
				if (value == idCliente)
				{
					return;
				}

				idCliente = value;
				OnNotifyPropertyChanged("IdCliente");
			}
		}
		public decimal? LimiteCredito
		{
			get { return limiteCredito; }
			set
			{
				if (value == limiteCredito)
				{
					return;
				}

				limiteCredito = value;
				OnNotifyPropertyChanged("LimiteCredito");
			}
		}
		public int? DiasCredito
		{
			get { return diasCredito; }
			set
			{
				if (value == diasCredito)
				{
					return;
				}

				diasCredito = value;
				OnNotifyPropertyChanged("DiasCredito");
			}
		}
		public string TipoIdentificacion
		{
			get { return tipoIdentificacion; }
			set
			{
				if (value == tipoIdentificacion)
				{
					return;
				}

				tipoIdentificacion = value;
				OnNotifyPropertyChanged("TipoIdentificacion");
			}
		}
		public string Identificacion
		{
			get { return identificacion; }
			set
			{
				if (value == identificacion)
				{
					return;
				}

				identificacion = value;
				OnNotifyPropertyChanged("Identificacion");
			}
		}
		public string Nombre
		{
			get { return nombre; }
			set
			{
				if (value == nombre)
				{
					return;
				}

				nombre = value;
				OnNotifyPropertyChanged("Nombre");
			}
		}
		/// <summary>
		/// Tri-state: null means the row held DBNull or nothing was set, which is distinct from
		/// false.
		/// </summary>
		public bool? Credito
		{
			get { return credito; }
			set
			{
				if (value == credito)
				{
					return;
				}

				credito = value;
				OnNotifyPropertyChanged("Credito");
			}
		}
		public string Telefono
		{
			get { return telefono; }
			set
			{
				if (value == telefono)
				{
					return;
				}

				telefono = value;
				OnNotifyPropertyChanged("Telefono");
			}
		}
		public string CorreoElectronico
		{
			get { return correoElectronico; }
			set
			{
				if (value == correoElectronico)
				{
					return;
				}

				correoElectronico = value;
				OnNotifyPropertyChanged("CorreoElectronico");
			}
		}
		public int? IdProvincia
		{
			get { return idProvincia; }
			set
			{
				if (value == idProvincia)
				{
					return;
				}

				idProvincia = value;
				OnNotifyPropertyChanged("IdProvincia");
			}
		}
		public int? IdCanton
		{
			get { return idCanton; }
			set
			{
				if (value == idCanton)
				{
					return;
				}

				idCanton = value;
				OnNotifyPropertyChanged("IdCanton");
			}
		}
		public int? IdDistrito
		{
			get { return idDistrito; }
			set
			{
				if (value == idDistrito)
				{
					return;
				}

				idDistrito = value;
				OnNotifyPropertyChanged("IdDistrito");
			}
		}
		public string OtrasSennas
		{
			get { return otrasSennas; }
			set
			{
				if (value == otrasSennas)
				{
					return;
				}

				otrasSennas = value;
				OnNotifyPropertyChanged("OtrasSennas");
			}
		}
		/// <summary>
		/// Both constructors end with true unless a value was given. The default constructor sets
		/// true, and the DataRow constructor replaces a DBNull estado with true. Only an explicit
		/// false from the row or a setter makes it false.
		/// </summary>
		public bool? Estado
		{
			get { return estado; }
			set
			{
				if (value == estado)
				{
					return;
				}

				estado = value;
				OnNotifyPropertyChanged("Estado");
			}
		}
		public decimal? PorcentajeDescuento
		{
			get { return porcentajeDescuento; }
			set
			{
				if (value == porcentajeDescuento)
				{
					return;
				}

				porcentajeDescuento = value;
				OnNotifyPropertyChanged("PorcentajeDescuento");
			}
		}
		public string NombreCompuesto
		{
			get { return nombreCompuesto; }
			set
			{
				if (value == nombreCompuesto)
				{
					return;
				}

				nombreCompuesto = value;
				OnNotifyPropertyChanged("NombreCompuesto");
			}
		}

		/// <summary>
		/// These list setters accept any value, including null, and raise no PropertyChanged.
		/// Replacing a list therefore does not refresh bound views; only code that reads the
		/// property again sees the new list.
		/// </summary>
		public List<DetalleDescuentoCliente> ListaDetalleDescuentoCliente
		{
			get { return listaDetalleDescuentoCliente; }
			set
			{
				listaDetalleDescuentoCliente = value;
			}
		}
		public List<DetalleDescuentoCliente> ListaDetalleDescuentoClienteAEliminar
		{
			get { return listaDetalleDescuentoClienteAEliminar; }
			set
			{
				listaDetalleDescuentoClienteAEliminar = value;
			}
		}

		public List<DetalleDescuentoCliente> ListaDetalleDescuentoClienteSegunSubtotalFactura
		{
			get { return listaDetalleDescuentoClienteSegunSubtotalFactura; }
			set
			{
				listaDetalleDescuentoClienteSegunSubtotalFactura = value;
			}
		}
		public List<DetalleDescuentoCliente> ListaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar
		{
			get { return listaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar; }
			set
			{
				listaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar = value;
			}
		}

		/// <summary>
		/// After the DataRow constructor this is false even when the row has no exento column.
		/// After the default constructor it stays null.
		/// </summary>
		public bool? Exento
		{
			get { return exento; }
			set
			{
				if (value == exento)
				{
					return;
				}

				exento = value;
				OnNotifyPropertyChanged("Exento");
			}
		}
		public List<ClienteSucursal> ListaClienteSucursal { get; set; }
		/// <summary>
		/// Non-nullable flag. The field initializer makes it false, and the row maps DBNull to
		/// false as well.
		/// </summary>
		public bool NoEnviarTiqElec
		{
			get { return noEnviarTiqElec; }
			set
			{
				if (value == noEnviarTiqElec)
				{
					return;
				}

				noEnviarTiqElec = value;
				OnNotifyPropertyChanged("NoEnviarTiqElec");
			}
		}
		public string Codigo
		{
			get { return codigo; }
			set
			{
				if (value == codigo)
				{
					return;
				}

				codigo = value;
				OnNotifyPropertyChanged("Codigo");
			}
		}
		public bool UsaDescuentoSegunSubTotalFactura
		{
			get { return usaDescuentoSegunSubTotalFactura; }
			set
			{
				if (value == usaDescuentoSegunSubTotalFactura)
				{
					return;
				}

				usaDescuentoSegunSubTotalFactura = value;
				OnNotifyPropertyChanged("UsaDescuentoSegunSubTotalFactura");
			}
		}

		/// <summary>
		/// Public field rather than property, so changes to it never notify. The default
		/// constructor assigns it a second time. The DataRow constructor relies on this initializer
		/// alone.
		/// </summary>
		public List<ActividadCliente> ListaActividades = new List<ActividadCliente>();
		public ClienteSucursal ClienteSucursal { get; set; }

		public int? IdClienteAsociacion
		{
			get { return idClienteAsociacion; }
			set
			{
				if (value == idClienteAsociacion)
				{
					return;
				}

				idClienteAsociacion = value;
				OnNotifyPropertyChanged("IdClienteAsociacion");
			}
		}
		public bool ConfirmarCorreoCuandoFactura
		{
			get { return confirmarCorreoCuandoFactura; }
			set
			{
				if (value == confirmarCorreoCuandoFactura)
				{
					return;
				}

				confirmarCorreoCuandoFactura = value;
				OnNotifyPropertyChanged("ConfirmarCorreoCuandoFactura");
			}
		}
		public string NombreClienteYSucursal { get; set; }
		public string CodPrecio
		{
			get { return codPrecio; }
			set
			{
				if (value == codPrecio)
				{
					return;
				}

				codPrecio = value;
				OnNotifyPropertyChanged("CodPrecio");
			}
		}
		/// <summary>
		/// Auto-property without notification. It stays false unless an InscritoHacienda column
		/// holds a non-null value.
		/// </summary>
		public bool InscritoHacienda { get; set; }

		#endregion

		#region Eventos
		public event PropertyChangedEventHandler PropertyChanged;
		#endregion

		#region Constructor
		/// <summary>
		/// Creates every list and a blank branch, and starts the customer as active. Exento and the
		/// nullable scalars remain null.
		/// </summary>
		public Cliente()
		{
			listaDetalleDescuentoCliente = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteAEliminar = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteSegunSubtotalFactura = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar = new List<DetalleDescuentoCliente>();
			ListaClienteSucursal = new List<ClienteSucursal>();
			ClienteSucursal = new ClienteSucursal();
			this.ListaActividades = new List<ActividadCliente>();
			this.estado = true;
		}

		/// <summary>
		/// Required columns (idCliente, tipoIdentificacion, identificacion, nombre, credito,
		/// telefono, correoElectronico, idProvincia, idCanton, idDistrito, otrasSennas, estado)
		/// must exist in the table, or the indexer throws ArgumentException. Exact unboxing casts
		/// throw InvalidCastException if a column's stored type differs from the expected int, bool
		/// or decimal.
		/// </summary>
		public Cliente(DataRow datosEntidad)
		{
			listaDetalleDescuentoCliente = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteAEliminar = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteSegunSubtotalFactura = new List<DetalleDescuentoCliente>();
			listaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar = new List<DetalleDescuentoCliente>();
			ListaClienteSucursal = new List<ClienteSucursal>();
			ClienteSucursal = new ClienteSucursal();
			// Set before the optional exento column is read, so a row without that column still
			// yields false rather than null.
			exento = false;
			if (datosEntidad["idCliente"] != DBNull.Value)
			{
				this.idCliente = (int)datosEntidad["idCliente"];
			}
			this.tipoIdentificacion = datosEntidad["tipoIdentificacion"] != DBNull.Value ? datosEntidad["tipoIdentificacion"].ToString() : null;
			this.identificacion = datosEntidad["identificacion"] != DBNull.Value ? datosEntidad["identificacion"].ToString() : null;
			this.nombre = datosEntidad["nombre"] != DBNull.Value ? datosEntidad["nombre"].ToString() : null;
			if (datosEntidad["credito"] != DBNull.Value)
			{
				this.credito = (bool)datosEntidad["credito"];
			}
			this.telefono = datosEntidad["telefono"] != DBNull.Value ? datosEntidad["telefono"].ToString() : null;
			this.correoElectronico = datosEntidad["correoElectronico"] != DBNull.Value ? datosEntidad["correoElectronico"].ToString() : null;
			if (datosEntidad["idProvincia"] != DBNull.Value)
			{
				this.idProvincia = (int)datosEntidad["idProvincia"];
			}
			if (datosEntidad["idCanton"] != DBNull.Value)
			{
				this.idCanton = (int)datosEntidad["idCanton"];
			}
			if (datosEntidad["idDistrito"] != DBNull.Value)
			{
				this.idDistrito = (int)datosEntidad["idDistrito"];
			}
			this.otrasSennas = datosEntidad["otrasSennas"] != DBNull.Value ? datosEntidad["otrasSennas"].ToString() : null;
			if (datosEntidad["estado"] != DBNull.Value)
			{
				this.estado = (bool)datosEntidad["estado"];
			}
			if (datosEntidad.Table.Columns.Contains("LimiteCredito"))
			{
				if (datosEntidad["LimiteCredito"] != DBNull.Value)
				{
					this.limiteCredito = (decimal)datosEntidad["LimiteCredito"];
				}
			}
			if (datosEntidad.Table.Columns.Contains("diasCredito"))
			{
				if (datosEntidad["diasCredito"] != DBNull.Value)
				{
					this.diasCredito = (int)datosEntidad["diasCredito"];
				}
			}

			if (datosEntidad.Table.Columns.Contains("PorcentajeDescuento"))
			{
				if (datosEntidad["PorcentajeDescuento"] != DBNull.Value)
				{
					this.porcentajeDescuento = (decimal)datosEntidad["PorcentajeDescuento"];
				}
			}

			// Unlike the guarded nullable columns above, these flags turn DBNull into false
			// instead of leaving null.
			if (datosEntidad.Table.Columns.Contains("exento"))
			{
				this.exento = datosEntidad["exento"] != DBNull.Value ? (bool)datosEntidad["exento"] : false;
			}

			if (datosEntidad.Table.Columns.Contains("NoEnviarTiqElec"))
			{
				this.noEnviarTiqElec = datosEntidad["NoEnviarTiqElec"] != DBNull.Value ? (bool)datosEntidad["NoEnviarTiqElec"] : false;
			}

			if (datosEntidad.Table.Columns.Contains("Codigo"))
			{
				this.codigo = datosEntidad["Codigo"] != DBNull.Value ? datosEntidad["Codigo"].ToString() : null;
			}
			if (datosEntidad.Table.Columns.Contains("UsaDescuentoSegunSubTotalFactura"))
			{
				this.usaDescuentoSegunSubTotalFactura = datosEntidad["UsaDescuentoSegunSubTotalFactura"] != DBNull.Value ? (bool)datosEntidad["UsaDescuentoSegunSubTotalFactura"] : false;
			}

			// Blanks the branch name before the optional column is read. This makes the composed
			// names below get an empty segment when the row has no branch name.
			this.ClienteSucursal.Nombre = "";

			if (datosEntidad.Table.Columns.Contains("IdClienteSucursal"))
			{
				if (datosEntidad["IdClienteSucursal"] != DBNull.Value)
				{
					this.ClienteSucursal.IdClienteSucursal = (int)datosEntidad["IdClienteSucursal"];
				}
			}

			if (datosEntidad.Table.Columns.Contains("IdClienteAsociacion"))
			{
				if (datosEntidad["IdClienteAsociacion"] != DBNull.Value)
				{
					this.idClienteAsociacion = (int)datosEntidad["IdClienteAsociacion"];
				}
			}

			if (datosEntidad.Table.Columns.Contains("NombreClienteSucursal"))
			{
				this.ClienteSucursal.Nombre = datosEntidad["NombreClienteSucursal"] != DBNull.Value ? datosEntidad["NombreClienteSucursal"].ToString() : "";
			}

			// Worked example: nombre "Abarrotes", identificacion "3101" and no branch name give
			// "Abarrotes - 3101 " with a trailing space here, and "Abarrotes - " on the next line.
			// A null nombre or identificacion concatenates as an empty string.
			this.nombreCompuesto = this.nombre + " - " + this.identificacion + " " + this.ClienteSucursal.Nombre;
			this.NombreClienteYSucursal = this.nombre + " - " + this.ClienteSucursal.Nombre;

			// With a branch, IdTemp puts IdCliente in the high 32 bits and IdClienteSucursal in the
			// low 32 bits, so every customer-branch pair gets its own key. Without a branch it is
			// just IdCliente. A null IdCliente with a branch yields only the branch id.
			this.IdTemp = IdCliente;
			// Must run after IdClienteSucursal has been read above. Moving it earlier would always
			// take the no-branch path and leave IdTemp equal to IdCliente.
			if (this.ClienteSucursal.IdClienteSucursal != null)
				this.IdTemp = ((long)this.IdCliente.GetValueOrDefault() << 32) | (uint)this.ClienteSucursal.IdClienteSucursal;

			if (datosEntidad.Table.Columns.Contains("ConfirmarCorreoCuandoFactura"))
			{
				this.confirmarCorreoCuandoFactura = datosEntidad["ConfirmarCorreoCuandoFactura"] != DBNull.Value ? (bool)datosEntidad["ConfirmarCorreoCuandoFactura"] : false;
			}

			if (datosEntidad.Table.Columns.Contains("codPrecio"))
			{
				this.codPrecio = datosEntidad["codPrecio"] != DBNull.Value ? datosEntidad["codPrecio"].ToString() : null;
			}

			// Applies the active-by-default rule when the row's estado was DBNull, which matches
			// the default constructor.
			if (this.estado == null)
				this.estado = true;


			if (datosEntidad.Table.Columns.Contains("InscritoHacienda"))
			{
				if (datosEntidad["InscritoHacienda"] != System.DBNull.Value)
				{
					this.InscritoHacienda = (bool)datosEntidad["InscritoHacienda"];
				}
			}  
		}
		#endregion

		#region Metodos
		/// <summary>
		/// Raises PropertyChanged with this object as sender, and does nothing when no handler is
		/// subscribed.
		/// </summary>
		private void OnNotifyPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Atributos
		/// <summary>
		/// Backing fields for the notifying properties. The constructors write them directly, so
		/// loading raises no events.
		/// </summary>
		private int? idCliente;
		private string tipoIdentificacion;
		private string identificacion;
		private string nombre;
		private bool? credito;
		private string telefono;
		private string correoElectronico;
		private int? idProvincia;
		private int? idCanton;
		private int? idDistrito;
		private string otrasSennas;
		private bool? estado;
		private decimal? limiteCredito;
		private string nombreCompuesto;
		private int? diasCredito;
		private int? idClienteAsociacion;
		private decimal? porcentajeDescuento;
		private List<DetalleDescuentoCliente> listaDetalleDescuentoCliente;
		private List<DetalleDescuentoCliente> listaDetalleDescuentoClienteAEliminar;
		private List<DetalleDescuentoCliente> listaDetalleDescuentoClienteSegunSubtotalFactura;
		private List<DetalleDescuentoCliente> listaDetalleDescuentoClienteSegunSubtotalFacturaAEliminar;
		/// <summary>
		/// Nullable, unlike the other flags below, so null can stand apart from false for an
		/// instance built by the default constructor.
		/// </summary>
		private bool? exento;
		/// <summary>
		/// The explicit false is the same as the type default for bool.
		/// </summary>
		private bool noEnviarTiqElec = false;
		private string codigo;
		private bool usaDescuentoSegunSubTotalFactura = false;
		private bool confirmarCorreoCuandoFactura;
		private string codPrecio;
		#endregion
	}
}
