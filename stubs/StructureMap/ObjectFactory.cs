// Stand-in for StructureMap's static ObjectFactory, which StructureMap dropped in 4.0 (the served
// version is 4.7.1): it hands on to one StructureMap Container. Built into Library.Web.
using System;

namespace StructureMap
{
    public static class ObjectFactory
    {
        private static IContainer _container = new Container();

        public static void Initialize(Action<ConfigurationExpression> action)
        {
            _container = new Container(action);
        }

        public static T GetInstance<T>()
        {
            return _container.GetInstance<T>();
        }
    }
}
