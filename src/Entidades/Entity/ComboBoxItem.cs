namespace Entidades.Entities
{
    /// <summary>
    /// Pairs the text shown in a combo box with its numeric value.
    /// </summary>
    public class ComboBoxItem
    {
        //variavel declarada de forma auto propriedade
        public string nome { get; set; }
        public double value { get; set; }
    }
}
