/*
 * Empty base type that lets different enemy extras share one list.
 */
namespace Velravex
{
    public abstract class EnemyExtraSettings
    {
        
    }
}
