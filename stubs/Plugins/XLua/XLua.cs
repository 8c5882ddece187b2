// Replacement for the xLua runtime: Lua environments, the translator between C# objects and Lua values, and wrapper registration.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using KeraLua;
using CFunction = KeraLua.LuaFunction;
using XLua.LuaDLL;

namespace XLua
{
    public enum LuaTypes
    {
        LUA_TNONE = -1,
        LUA_TNIL = 0,
        LUA_TBOOLEAN = 1,
        LUA_TLIGHTUSERDATA = 2,
        LUA_TNUMBER = 3,
        LUA_TSTRING = 4,
        LUA_TTABLE = 5,
        LUA_TFUNCTION = 6,
        LUA_TUSERDATA = 7,
        LUA_TTHREAD = 8,
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class MonoPInvokeCallbackAttribute : Attribute
    {
        public MonoPInvokeCallbackAttribute(Type type)
        {
        }
    }

    public class LuaException : Exception
    {
        public LuaException(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// The registration calls of the generated wrappers. Each Begin pushes four tables, which the index
    /// constants name from the top of the stack; the matching End turns them into a type's metatable or
    /// class table.
    /// </summary>
    public static class Utils
    {
        public const int METHOD_IDX = -3;
        public const int GETTER_IDX = -2;
        public const int SETTER_IDX = -1;
        public const int CLS_IDX = -4;
        public const int CLS_GETTER_IDX = -2;
        public const int CLS_SETTER_IDX = -1;

        static KeraLua.Lua State(IntPtr L)
        {
            return KeraLua.Lua.FromIntPtr(L);
        }

        /// <summary>Pushes the metatable, methods, getters and setters of the type's objects.</summary>
        public static void BeginObjectRegister(Type type, IntPtr L, ObjectTranslator translator, int metaCount, int methodCount, int getterCount, int setterCount, int typeId = -1)
        {
            // The four counts and typeId are ignored, and the tables start empty and unsized,
            // whereas xLua uses the counts to presize them.
            for (int i = 0; i < 4; i++)
                State(L).NewTable();
        }

        public static void EndObjectRegister(Type type, IntPtr L, ObjectTranslator translator, lua_CSFunction csIndexer, lua_CSFunction csNewIndexer, Type baseType, lua_CSFunction arrayIndexer, lua_CSFunction arrayNewIndexer)
        {
            // The indexers and baseType are ignored. A wrapped object's metatable reaches only its
            // own wrapper's methods and getters, so base-type members and [] indexing of arrays or
            // indexers give nil, unlike xLua, which falls back to them.
            translator.FinishObject(L, type);
        }

        /// <summary>Pushes the class table, its metatable, static getters and static setters; calling the class runs creator.</summary>
        public static void BeginClassRegister(Type type, IntPtr L, lua_CSFunction creator, int classFieldCount, int staticGetterCount, int staticSetterCount)
        {
            for (int i = 0; i < 4; i++)
                State(L).NewTable();
            if (creator != null)
            {
                State(L).PushString("__call");
                ObjectTranslatorPool.Instance.Find(L).PushFunction(L, creator);
                State(L).RawSet(-5);
            }
        }

        public static void EndClassRegister(Type type, IntPtr L, ObjectTranslator translator)
        {
            translator.FinishClass(L, type);
        }

        public static void RegisterFunc(IntPtr L, int idx, string name, lua_CSFunction func)
        {
            State(L).PushString(name);
            ObjectTranslatorPool.Instance.Find(L).PushFunction(L, func);
            State(L).RawSet(idx - 2);
        }

        public static void RegisterObject(IntPtr L, ObjectTranslator translator, int idx, string name, object value)
        {
            State(L).PushString(name);
            translator.Push(L, value);
            State(L).RawSet(idx - 2);
        }
    }

    public class ObjectTranslatorPool
    {
        public static readonly ObjectTranslatorPool Instance = new ObjectTranslatorPool();

        readonly Dictionary<IntPtr, ObjectTranslator> translators = new Dictionary<IntPtr, ObjectTranslator>();

        /// <summary>The translator of the state, or of the main state of a coroutine.</summary>
        public ObjectTranslator Find(IntPtr L)
        {
            ObjectTranslator translator;
            if (!translators.TryGetValue(L, out translator))
                translators.TryGetValue(KeraLua.Lua.FromIntPtr(L).MainThread.Handle, out translator);
            return translator;
        }

        internal void Add(IntPtr L, ObjectTranslator translator)
        {
            translators[L] = translator;
        }

        internal void Remove(IntPtr L)
        {
            translators.Remove(L);
        }
    }

    /// <summary>
    /// C# objects cross into Lua as userdata holding an index into this translator's object list, with
    /// the metatable that their type's wrapper registered, or one that reaches their public members by
    /// reflection when no wrapper is there; strings, numbers and booleans cross as Lua values.
    /// </summary>
    public class ObjectTranslator
    {
        readonly LuaEnv env;
        readonly List<object> objects = new List<object>();
        readonly Stack<int> freeSlots = new Stack<int>();
        readonly Dictionary<object, int> indexOf = new Dictionary<object, int>(ReferenceComparer.Instance);
        readonly Dictionary<Type, Action<IntPtr>> loaders = new Dictionary<Type, Action<IntPtr>>();
        readonly Dictionary<Type, Func<int, LuaEnv, LuaBase>> bridgeCreators = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();
        readonly Dictionary<Type, int> metatables = new Dictionary<Type, int>();
        readonly Dictionary<Type, int> classes = new Dictionary<Type, int>();
        readonly List<Delegate> keepAlive = new List<Delegate>();
        readonly Dictionary<KeyValuePair<IntPtr, Type>, Delegate> delegates = new Dictionary<KeyValuePair<IntPtr, Type>, Delegate>();
        internal string pendingError;
        internal int getTableRef;
        int cacheRef;
        int wrapRef;
        int finishObjectRef;
        int finishClassRef;

        class ReferenceComparer : IEqualityComparer<object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }
            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }

        const string Helpers = @"
local rawloadtype = ...
local function check(ok, ...)
    if not ok then error((...), 2) end
    return ...
end
local function wrap(f)
    return function(...) return check(f(...)) end
end
local loadtype = wrap(rawloadtype)
local function finish_object(meta, methods, getters, setters, name)
    meta.__index = function(obj, key)
        local m = methods[key]
        if m ~= nil then return m end
        local g = getters[key]
        if type(g) == 'function' then return g(obj) end
        return g
    end
    meta.__newindex = function(obj, key, value)
        local s = setters[key]
        if s == nil then error('no field ' .. tostring(key) .. ' to set in ' .. name, 2) end
        s(obj, value)
    end
end
local function finish_class(cls, meta, getters, setters, name)
    meta.__index = function(t, key)
        local g = getters[key]
        if type(g) == 'function' then return g() end
        return g
    end
    meta.__newindex = function(t, key, value)
        local s = setters[key]
        if s == nil then error('no field ' .. tostring(key) .. ' to set in ' .. name, 2) end
        s(value)
    end
    setmetatable(cls, meta)
end
local function namespace(path)
    return setmetatable({}, { __index = function(t, key)
        local full = path == '' and key or path .. '.' .. key
        local value = loadtype(full) or namespace(full)
        rawset(t, key, value)
        return value
    end })
end
CS = namespace('')
function typeof(cls) return cls.UnderlyingSystemType end
return wrap, finish_object, finish_class, function(t, k) return t[k] end, setmetatable({}, { __mode = 'v' })
";

        internal ObjectTranslator(LuaEnv env)
        {
            this.env = env;
            KeraLua.Lua lua = env.lua;
            lua.NewMetaTable(LuaDLL.Lua.UInt64Meta);
            lua.PushString("__tostring");
            lua.PushCFunction(Keep(new CFunction(UInt64ToString)));
            lua.RawSet(-3);
            lua.Pop(1);
            lua.LoadString(Helpers, "xlua");
            lua.PushCFunction(Keep(new CFunction(l => Call(LoadType, l))));
            lua.Call(1, 5);
            cacheRef = lua.Ref(LuaRegistry.Index);
            getTableRef = lua.Ref(LuaRegistry.Index);
            finishClassRef = lua.Ref(LuaRegistry.Index);
            finishObjectRef = lua.Ref(LuaRegistry.Index);
            wrapRef = lua.Ref(LuaRegistry.Index);
        }

        CFunction Keep(CFunction function)
        {
            keepAlive.Add(function);
            return function;
        }

        static int UInt64ToString(IntPtr L)
        {
            LuaDLL.Lua.lua_pushstring(L, LuaDLL.Lua.lua_touint64(L, 1).ToString());
            return 1;
        }

        /// <summary>
        /// Runs a wrapper callback. Its results go back to Lua behind a true; an error it reported with
        /// luaL_error, or an exception, goes back as false and the message, which the Lua side raises.
        /// </summary>
        int Call(lua_CSFunction function, IntPtr L)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            pendingError = null;
            int results;
            try
            {
                results = function(L);
            }
            catch (Exception e)
            {
                results = 0;
                pendingError = "c# exception:" + e;
            }
            if (pendingError != null)
            {
                lua.PushBoolean(false);
                lua.PushString(pendingError);
                pendingError = null;
                return 2;
            }
            lua.PushBoolean(true);
            lua.Insert(-(results + 1));
            return results + 1;
        }

        /// <summary>Pushes a Lua function that runs the callback and raises the error it reports.</summary>
        internal void PushFunction(IntPtr L, lua_CSFunction function)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            LuaDLL.Lua.lua_getref(L, wrapRef);
            lua.PushCFunction(Keep(new CFunction(l => Call(function, l))));
            lua.Call(1, 1);
        }

        /// <summary>The class table of the named type: its wrapper's, or else one that reaches the class by reflection.</summary>
        int LoadType(IntPtr L)
        {
            string name = LuaDLL.Lua.lua_tostring(L, 1);
            Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name)).FirstOrDefault(t => t != null);
            int reference;
            if (type == null)
                return 0;
            if (Load(L, type) && classes.TryGetValue(type, out reference))
                LuaDLL.Lua.lua_getref(L, reference);
            else
                PushReflectionClass(L, type);
            return 1;
        }

        /// <summary>A class table whose call runs a public constructor and whose static members are found by reflection.</summary>
        void PushReflectionClass(IntPtr L, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.NewTable();
            lua.PushString("UnderlyingSystemType");
            Push(L, type);
            lua.RawSet(-3);
            lua.NewTable();
            SetReflectionMembers(L, type);
            lua.PushString("__call");
            PushFunction(L, l => ReflectionCall(l, type.GetConstructors(), 2));
            lua.RawSet(-3);
            lua.SetMetaTable(-2);
        }

        /// <summary>The metatable on top reaches the type's members by reflection (__index, __newindex).</summary>
        void SetReflectionMembers(IntPtr L, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            lua.PushString("__index");
            PushFunction(L, l => ReflectionIndex(l, type));
            lua.RawSet(-3);
            lua.PushString("__newindex");
            PushFunction(L, l => ReflectionNewIndex(l, type));
            lua.RawSet(-3);
        }

        bool Load(IntPtr L, Type type)
        {
            Action<IntPtr> loader;
            if (metatables.ContainsKey(type))
                return true;
            if (!loaders.TryGetValue(type, out loader))
                return false;
            loader(L);
            return true;
        }

        internal void FinishObject(IntPtr L, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            LuaDLL.Lua.lua_getref(L, finishObjectRef);
            for (int i = 0; i < 4; i++)
                lua.PushCopy(-5);
            lua.PushString(type.FullName);
            lua.Call(5, 0);
            SetObjectMetamethods(lua, -4);
            lua.PushCopy(-4);
            metatables[type] = lua.Ref(LuaRegistry.Index);
            lua.Pop(4);
        }

        void SetObjectMetamethods(KeraLua.Lua lua, int meta)
        {
            meta = lua.AbsIndex(meta);
            lua.PushString("__gc");
            lua.PushCFunction(Keep(new CFunction(Collect)));
            lua.RawSet(meta);
            lua.PushString("__tostring");
            PushFunction(lua.Handle, ObjectToString);
            lua.RawSet(meta);
            lua.PushString("__eq");
            PushFunction(lua.Handle, ObjectEquals);
            lua.RawSet(meta);
        }

        internal void FinishClass(IntPtr L, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            LuaDLL.Lua.lua_getref(L, finishClassRef);
            for (int i = 0; i < 4; i++)
                lua.PushCopy(-5);
            lua.PushString(type.FullName);
            lua.Call(5, 0);
            lua.PushCopy(-4);
            classes[type] = lua.Ref(LuaRegistry.Index);
            lua.Pop(4);
        }

        int Collect(IntPtr L)
        {
            int index = Marshal.ReadInt32(KeraLua.Lua.FromIntPtr(L).ToUserData(1));
            object obj = objects[index];
            if (obj != null && !obj.GetType().IsValueType)
                indexOf.Remove(obj);
            objects[index] = null;
            freeSlots.Push(index);
            return 0;
        }

        int ObjectToString(IntPtr L)
        {
            LuaDLL.Lua.lua_pushstring(L, FastGetCSObj(L, 1).ToString());
            return 1;
        }

        int ObjectEquals(IntPtr L)
        {
            LuaDLL.Lua.lua_pushboolean(L, Equals(FastGetCSObj(L, 1), FastGetCSObj(L, 2)));
            return 1;
        }

        /// <summary>The metatable of the type's wrapper, or of its nearest wrapped base type, or else by reflection.</summary>
        void PushMetatable(IntPtr L, Type type)
        {
            int reference;
            if (!metatables.TryGetValue(type, out reference))
            {
                Type wrapped = type;
                // A type with no wrapper of its own takes the metatable of its nearest wrapped
                // base, so members it declares itself cannot be reached from Lua; xLua reaches
                // such a type through reflection instead. Only a type with no wrapped base at all
                // gets the reflection metatable here.
                while (wrapped != null && !Load(L, wrapped))
                    wrapped = wrapped.BaseType;
                if (wrapped != null)
                {
                    reference = metatables[wrapped];
                }
                else
                {
                    KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
                    lua.NewTable();
                    SetObjectMetamethods(lua, -1);
                    SetReflectionMembers(L, type);
                    reference = lua.Ref(LuaRegistry.Index);
                }
                metatables[type] = reference;
            }
            LuaDLL.Lua.lua_getref(L, reference);
        }

        /// <summary>
        /// A public field, property or method of an object whose type has no wrapper, or a static one of
        /// such a class (whose table gives no object), found by reflection.
        /// </summary>
        int ReflectionIndex(IntPtr L, Type type)
        {
            object obj = FastGetCSObj(L, 1);
            string name = LuaDLL.Lua.lua_tostring(L, 2);
            FieldInfo field = type.GetField(name);
            PropertyInfo property = type.GetProperty(name);
            MethodInfo[] methods = type.GetMethods().Where(m => m.Name == name).ToArray();
            if (field != null)
                Push(L, field.GetValue(obj));
            else if (property != null)
                Push(L, property.GetValue(obj));
            else if (methods.Length > 0)
                PushFunction(L, l => ReflectionCall(l, methods, obj == null ? 1 : 2));
            else
                return 0;
            return 1;
        }

        /// <summary>
        /// Calls the overload that takes as many arguments as the call gives from first on, or more whose further
        /// parameters are optional and get their defaults: a method of the object at 1 (with first 2), a static
        /// method, or a constructor, whose result is the new object.
        /// </summary>
        int ReflectionCall(IntPtr L, MethodBase[] methods, int first)
        {
            int count = LuaDLL.Lua.lua_gettop(L) - first + 1;
            // Overloads are told apart by argument count alone, not by the Lua value types as in
            // xLua's reflection. For M(int) and M(string), a one-argument call takes whichever
            // GetMethods lists first. With no fitting overload, First throws, which reaches Lua as
            // a c# exception error.
            MethodBase method = methods.OrderBy(m => m.GetParameters().Length)
                .First(m => m.GetParameters().Length >= count && m.GetParameters().Skip(count).All(p => p.IsOptional));
            object[] args = method.GetParameters()
                .Select((p, i) => i < count ? GetObject(L, i + first, p.ParameterType) : p.DefaultValue).ToArray();
            var constructor = method as ConstructorInfo;
            object result = constructor != null ? constructor.Invoke(args) : method.Invoke(FastGetCSObj(L, 1), args);
            if (constructor == null && ((MethodInfo)method).ReturnType == typeof(void))
                return 0;
            Push(L, result);
            return 1;
        }

        int ReflectionNewIndex(IntPtr L, Type type)
        {
            object obj = FastGetCSObj(L, 1);
            string name = LuaDLL.Lua.lua_tostring(L, 2);
            FieldInfo field = type.GetField(name);
            if (field != null)
            {
                field.SetValue(obj, GetObject(L, 3, field.FieldType));
                return 0;
            }
            PropertyInfo property = type.GetProperty(name);
            property.SetValue(obj, GetObject(L, 3, property.PropertyType));
            return 0;
        }

        public void Push(IntPtr L, object o)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            if (o == null)
                lua.PushNil();
            else if (o is string)
                lua.PushString((string)o);
            else if (o is bool)
                lua.PushBoolean((bool)o);
            else if (o is ulong)
                LuaDLL.Lua.lua_pushuint64(L, (ulong)o);
            else if (o is float || o is double)
                lua.PushNumber(Convert.ToDouble(o));
            else if (o is IConvertible && o.GetType().IsPrimitive)
                lua.PushInteger(Convert.ToInt64(o));
            else if (o is LuaBase)
                LuaDLL.Lua.lua_getref(L, ((LuaBase)o).Reference);
            else
                PushObject(L, lua, o);
        }

        void PushObject(IntPtr L, KeraLua.Lua lua, object o)
        {
            int index;
            bool byReference = !o.GetType().IsValueType;
            if (byReference && indexOf.TryGetValue(o, out index))
            {
                LuaDLL.Lua.lua_getref(L, cacheRef);
                if (lua.RawGetInteger(-1, index) != LuaType.Nil)
                {
                    lua.Remove(-2);
                    return;
                }
                lua.Pop(2);
            }
            else
            {
                index = freeSlots.Count > 0 ? freeSlots.Pop() : objects.Count;
                if (index == objects.Count)
                    objects.Add(o);
                else
                    objects[index] = o;
                if (byReference)
                    indexOf[o] = index;
            }
            Marshal.WriteInt32(lua.NewUserData(4), index);
            PushMetatable(L, o.GetType());
            lua.SetMetaTable(-2);
            LuaDLL.Lua.lua_getref(L, cacheRef);
            lua.PushCopy(-2);
            lua.RawSetInteger(-2, index);
            lua.Pop(1);
        }

        public object FastGetCSObj(IntPtr L, int index)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.UserData || LuaDLL.Lua.lua_isuint64(L, index))
                return null;
            return objects[Marshal.ReadInt32(lua.ToUserData(index))];
        }

        /// <summary>The value at index as the given type: Lua values are converted, tables become a List&lt;T&gt;, an array, a LuaTable or a bridge.</summary>
        public object GetObject(IntPtr L, int index, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            switch (lua.Type(index))
            {
                case LuaType.Number:
                    object number = lua.IsInteger(index) ? (object)lua.ToInteger(index) : lua.ToNumber(index);
                    if (type.IsEnum)
                        return Enum.ToObject(type, number);
                    return type == typeof(object) ? number : Convert.ChangeType(number, type);
                case LuaType.String:
                    return type == typeof(byte[]) ? (object)lua.ToBuffer(index, false) : lua.ToString(index, false);
                case LuaType.Boolean:
                    return lua.ToBoolean(index);
                case LuaType.UserData:
                    if (LuaDLL.Lua.lua_isuint64(L, index))
                        return LuaDLL.Lua.lua_touint64(L, index);
                    return FastGetCSObj(L, index);
                case LuaType.Table:
                    if (IsList(type))
                        return GetList(L, index, type);
                    // A table for any other type, a Dictionary, class or struct included, becomes
                    // the registered bridge or else a LuaTable, whereas xLua would build an object
                    // of that type filled from the table's fields.
                    lua.PushCopy(index);
                    int reference = lua.Ref(LuaRegistry.Index);
                    Func<int, LuaEnv, LuaBase> creator;
                    if (bridgeCreators.TryGetValue(type, out creator))
                        return creator(reference, env);
                    return new LuaTable(reference, env);
                case LuaType.Function:
                    if (type == typeof(object) || type == typeof(LuaFunction))
                    {
                        lua.PushCopy(index);
                        return new LuaFunction(lua.Ref(LuaRegistry.Index), env);
                    }
                    return GetDelegate(L, index, type);
                default:
                    return null;
            }
        }

        static bool IsList(Type type)
        {
            return type.IsArray || type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>);
        }

        /// <summary>The sequence of the table at index as an array or a List&lt;T&gt;.</summary>
        object GetList(IntPtr L, int index, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            index = lua.AbsIndex(index);
            Type element = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
            Array array = Array.CreateInstance(element, (int)lua.RawLen(index));
            for (int i = 0; i < array.Length; i++)
            {
                lua.RawGetInteger(index, i + 1);
                array.SetValue(GetObject(L, -1, element), i);
                lua.Pop(1);
            }
            return type.IsArray ? array : Activator.CreateInstance(type, new object[] { array });
        }

        public void Get<T>(IntPtr L, int index, out T value)
        {
            value = (T)GetObject(L, index, typeof(T));
        }

        public bool Assignable<T>(IntPtr L, int index)
        {
            Type type = typeof(T);
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            switch (lua.Type(index))
            {
                case LuaType.Nil:
                case LuaType.None:
                    return !type.IsValueType;
                case LuaType.Number:
                    return type == typeof(object) || type.IsEnum || type.IsPrimitive;
                case LuaType.String:
                    return type == typeof(object) || type == typeof(string) || type == typeof(byte[]);
                case LuaType.Boolean:
                    return type == typeof(object) || type == typeof(bool);
                case LuaType.UserData:
                    return type.IsInstanceOfType(GetObject(L, index, type));
                case LuaType.Table:
                    return type == typeof(object) || type == typeof(LuaTable) || bridgeCreators.ContainsKey(type) || IsList(type);
                case LuaType.Function:
                    return type == typeof(object) || typeof(Delegate).IsAssignableFrom(type);
                default:
                    return false;
            }
        }

        /// <summary>A delegate of type T that calls the Lua function at index, the same one for the same function; null for nil.</summary>
        public T GetDelegate<T>(IntPtr L, int index) where T : class
        {
            return (T)(object)GetDelegate(L, index, typeof(T));
        }

        Delegate GetDelegate(IntPtr L, int index, Type type)
        {
            KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
            if (lua.Type(index) != LuaType.Function)
                return FastGetCSObj(L, index) as Delegate;
            var key = new KeyValuePair<IntPtr, Type>(lua.ToPointer(index), type);
            Delegate callback;
            if (!delegates.TryGetValue(key, out callback))
            {
                lua.PushCopy(index);
                var function = new LuaFunction(lua.Ref(LuaRegistry.Index), env);
                ParameterExpression[] parameters = type.GetMethod("Invoke").GetParameters().Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                Expression call = Expression.Call(Expression.Constant(function), typeof(LuaFunction).GetMethod("Call"),
                    Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object)))));
                // The body's type is the object[] that LuaFunction.Call returns, so this works
                // only for delegates returning void, object or another type object[] converts to
                // by reference. For one returning int, Expression.Lambda throws ArgumentException,
                // whereas xLua's generated delegate bridges convert the Lua results.
                callback = Expression.Lambda(type, call, parameters).Compile();
                delegates[key] = callback;
            }
            return callback;
        }

        public T[] GetParams<T>(IntPtr L, int index)
        {
            int top = LuaDLL.Lua.lua_gettop(L);
            T[] values = new T[Math.Max(0, top - index + 1)];
            for (int i = 0; i < values.Length; i++)
                values[i] = (T)GetObject(L, index + i, typeof(T));
            return values;
        }

        public void DelayWrapLoader(Type type, Action<IntPtr> loader)
        {
            loaders[type] = loader;
        }

        public void AddInterfaceBridgeCreator(Type type, Func<int, LuaEnv, LuaBase> creator)
        {
            bridgeCreators[type] = creator;
        }

        internal T CreateBridge<T>(int reference)
        {
            return (T)(object)bridgeCreators[typeof(T)](reference, env);
        }
    }

    public class LuaBase
    {
        protected int luaReference;
        protected LuaEnv luaEnv;

        public LuaBase(int reference, LuaEnv luaenv)
        {
            luaReference = reference;
            luaEnv = luaenv;
        }

        internal int Reference
        {
            get { return luaReference; }
        }
    }

    public class LuaTable : LuaBase
    {
        public LuaTable(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        /// <summary>The table seen as the interface T, through the bridge registered for T.</summary>
        public T Cast<T>()
        {
            // Only a T with a registered bridge works; any other throws KeyNotFoundException,
            // whereas xLua's Cast also maps a table to a List, a Dictionary or a class.
            LuaDLL.Lua.lua_getref(luaEnv.L, luaReference);
            int reference = luaEnv.lua.Ref(LuaRegistry.Index);
            return luaEnv.translator.CreateBridge<T>(reference);
        }
    }

    public class LuaFunction : LuaBase
    {
        public LuaFunction(int reference, LuaEnv luaenv) : base(reference, luaenv)
        {
        }

        public object[] Call(params object[] args)
        {
            return luaEnv.Call(luaReference, args);
        }
    }

    /// <summary>A Lua state with the CS table through which scripts reach the wrapped C# classes.</summary>
    public class LuaEnv : IDisposable
    {
        static readonly List<Action<LuaEnv, ObjectTranslator>> initers = new List<Action<LuaEnv, ObjectTranslator>>();

        internal KeraLua.Lua lua;
        public IntPtr L;
        public ObjectTranslator translator;
        public int errorFuncRef;

        public static void AddIniter(Action<LuaEnv, ObjectTranslator> initer)
        {
            initers.Add(initer);
        }

        public LuaEnv()
        {
            lua = new KeraLua.Lua();
            lua.Encoding = System.Text.Encoding.UTF8;
            L = lua.Handle;
            translator = new ObjectTranslator(this);
            ObjectTranslatorPool.Instance.Add(L, translator);
            lua.LoadString("return function(e) return tostring(e) end");
            lua.Call(0, 1);
            errorFuncRef = lua.Ref(LuaRegistry.Index);
            // The generated register lives in the game's assembly, loaded or referenced by a loaded one;
            // its static constructor adds its initer.
            IEnumerable<Assembly> assemblies = AppDomain.CurrentDomain.GetAssemblies()
                .SelectMany(a => a.GetReferencedAssemblies().Select(Assembly.Load).Concat(new[] { a })).Distinct();
            foreach (Assembly assembly in assemblies)
            {
                Type register = assembly.GetType("XLua.CSObjectWrap.XLua_Gen_Initer_Register__");
                if (register != null)
                    RuntimeHelpers.RunClassConstructor(register.TypeHandle);
            }
            foreach (Action<LuaEnv, ObjectTranslator> initer in initers)
                initer(this, translator);
        }

        /// <summary>Runs a chunk and returns its results; a Lua error becomes a LuaException.</summary>
        public object[] DoString(string chunk, string chunkName = "chunk")
        {
            int oldTop = lua.GetTop();
            if (lua.LoadString(chunk, chunkName) != LuaStatus.OK)
                ThrowExceptionFromError(oldTop);
            return PCall(oldTop, 0);
        }

        internal object[] Call(int reference, object[] args)
        {
            int oldTop = lua.GetTop();
            LuaDLL.Lua.lua_getref(L, reference);
            foreach (object arg in args)
                translator.Push(L, arg);
            return PCall(oldTop, args.Length);
        }

        object[] PCall(int oldTop, int nArgs)
        {
            int errFunc = LuaDLL.Lua.load_error_func(L, errorFuncRef);
            lua.Insert(-(nArgs + 2));
            if (lua.PCall(nArgs, -1, errFunc - nArgs - 1) != LuaStatus.OK)
                ThrowExceptionFromError(oldTop);
            var results = new object[lua.GetTop() - oldTop - 1];
            for (int i = 0; i < results.Length; i++)
                results[i] = translator.GetObject(L, oldTop + 2 + i, typeof(object));
            lua.SetTop(oldTop);
            return results;
        }

        public void ThrowExceptionFromError(int oldTop)
        {
            string message = lua.ToString(-1, false);
            lua.SetTop(oldTop);
            throw new LuaException(message);
        }

        public void Dispose()
        {
            // There is no check for delegates still bound to Lua functions, whereas xLua's Dispose
            // throws InvalidOperationException while such callbacks remain.
            ObjectTranslatorPool.Instance.Remove(L);
            lua.Dispose();
            L = IntPtr.Zero;
        }
    }
}
