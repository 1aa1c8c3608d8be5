/*
 * Two unique Input components: one holds the Switch applet wrapper and the other is an empty flag.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex {
    [Input, Unique]
    public sealed class SwitchInputOptionsComponent : IComponent {
        public SwitchAppletWrapper Value;
    }

    [Input, Unique]
    public sealed class SwitchInputShowAppletComponent : IComponent {
    }
}
