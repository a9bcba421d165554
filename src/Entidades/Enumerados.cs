/*
 * Nests the Sexo enum; its first member, HombreMujer, is the default value.
 */
using Microsoft.VisualBasic.CompilerServices;

namespace Entidades;

[StandardModule]
public sealed class Enumerados {
	public enum Sexo	{
		HombreMujer,
		Hombre,
		Mujer
	}
}
