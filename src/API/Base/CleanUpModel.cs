/*
 * Abstract base whose virtual CleanUpInputs does nothing unless a subclass overrides it.
 */
namespace TorroRex.Entities.API.Base
{
    public abstract class CleanUpModel
    {
        public virtual void CleanUpInputs() { }
    }
}
