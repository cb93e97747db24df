namespace Torvoza.Eip.ExtendObjectManager
{
    /// <summary>
    /// Base of the objects through which an add-on extends a bill form; MappingID names the form's
    /// module that the add-on belongs to.
    /// </summary>
    public abstract class ExtendObject
    {
        public virtual string MappingID { get; set; }
    }
}
