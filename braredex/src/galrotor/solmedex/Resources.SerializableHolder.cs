/*
 * Nests a private serializable class inside Resources that exposes one shared instance through a
 * static read-only field.
 */
using System;
using System.Resources;
using System.Runtime.CompilerServices;

namespace galrotor.solmedex
{
    public static partial class Resources
    {
        [Serializable]
        private sealed class SerializableHolder
        {
            /// <summary>
            /// Created once at type initialization, though the public constructor still allows more
            /// instances.
            /// </summary>
            public static readonly SerializableHolder Instance = new SerializableHolder();

            public SerializableHolder()
            {
            }
        }
    }
}
