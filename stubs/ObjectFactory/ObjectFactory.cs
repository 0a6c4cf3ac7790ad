// Stand-in for StructureMap's old static ObjectFactory, which StructureMap 4.7.1 no longer ships:
// one process-wide StructureMap Container behind the static calls the program makes.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        private static volatile Container _container = new Container();

        /// <summary>
        /// Replaces the container with a new one built from the given registrations.
        /// </summary>
        public static void Initialize(Action<ConfigurationExpression> action)
        {
            _container = new Container(action);
        }

        /// <summary>
        /// Adds registrations to the container; a new registration of a type replaces the old.
        /// </summary>
        public static void Configure(Action<ConfigurationExpression> action)
        {
            _container.Configure(action);
        }

        public static T GetInstance<T>()
        {
            return _container.GetInstance<T>();
        }
    }
}
