namespace Velravex
{
    public sealed class SpecialMoveSystems : Feature
    {
        public SpecialMoveSystems(Contexts contexts) : base("SpecialMove")
        {
            Add(new JumpingSystems(contexts));
        }
    }
}
