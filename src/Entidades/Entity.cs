/*
 * Base record type holding statusType; Clone makes a shallow memberwise copy.
 */
namespace Entidades
{
    public abstract class Entity
    {
        public StatusType statusType { get; set; }

        public Entity Clone()
        {
            return (Entity)this.MemberwiseClone();
        }
    }
}
