/*
 * Plain group record marked Serializable, the only type shown with that attribute.
 */
using System;

namespace Entidades.Base
{
	[Serializable]
	public class MsGrupos : Entity
	{
		public long IdRegistro { get; set; }
		public string IdGrupo { get; set; }
		public string Descripcion { get; set; }
		public long Estado { get; set; }
	}
}
