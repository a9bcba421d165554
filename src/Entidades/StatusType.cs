namespace Entidades
{
	/// <summary>
	/// Enumerado que determina el estado de una entidad.
	/// </summary>
	public enum StatusType : byte
	{
		/// <summary>
		/// A byte type; Enumerator.StatusType uses the same numbers but is a distinct int type.
		/// </summary>
		NoAction = 0,
		Insert = 1,
		Update = 2,
		Delete = 3,
	}
}
