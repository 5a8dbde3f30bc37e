/*
 * Static serialization support holding a shared SettingsConfigurator and a factory-backed cache of
 * per-type member lists, where each entry pairs a member name with a getter that reads that member
 * from an object.
 */
using qualelia.Computations.HdApi;
using beldaLor.DataProcessing.RenraRex.Functions;
using beldaLor.DataProcessing.Models;
using beldaLor.Domain.OldEntities;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

public static class SerializationHelpers
{
    public static readonly SettingsConfigurator Configurator;
    private static readonly FuncBackedCache<Type, TypeInfo> typeInfos;

    private class TypeInfo
    {
        private readonly MemberInfo[] members;

        private struct MemberInfo
        {
            public string Name;
            public Func<object, object> Getter;
        }
    }
}
