namespace Entidades
{
    /// <summary>
    /// Address record of an associate, held in Associado.Enderecos.
    /// </summary>
    public class Endereco
    {
    }
}
