namespace Velravex
{
    /// <summary>
    /// Marks settings that can be held as an element of an inventory (weapons and specials).
    /// </summary>
    public interface IInventoryElementSettings
    {
    }
}
