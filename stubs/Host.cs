// Stand-in for the host's framework (MVC controller, injection markers, identity, collections,
// settings). The host program that loads this module supplies the real ones; these do only what
// the module calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;

namespace BRITEZA.DBY.MVC
{
    /// <summary>A controller with a string-keyed state store.</summary>
    public class Controller
    {
        private readonly Dictionary<string, object> state = new Dictionary<string, object>();

        public Dictionary<string, object> State
        {
            get { return state; }
        }
    }
}

namespace BRITEZA.DBY.MVC.SmartParts
{
    /// <summary>Marks a view the host shows as a smart part.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SmartPartAttribute : Attribute { }
}

namespace BRITEZA.DBY.IoC
{
    /// <summary>Marks a property the host fills with a new instance.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class CreateNewAttribute : Attribute { }

    /// <summary>Marks a property the host fills with a registered service.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ServiceDependencyAttribute : Attribute { }
}

namespace BRITEZA.DBY.Remoting
{
    /// <summary>The signed-in user.</summary>
    public class Identity
    {
        public Identity(bool isAdministrator)
        {
            IsAdministrator = isAdministrator;
        }

        public bool IsAdministrator { get; private set; }
    }
}

namespace BRITEZA.Collections.Generic
{
    /// <summary>A set of distinct items.</summary>
    public interface Set<T> : ICollection<T>
    {
    }

    /// <summary>A hash set that enumerates in the order items were added.</summary>
    public class HashedSet<T> : Set<T>
    {
        private readonly List<T> items = new List<T>();
        private readonly HashSet<T> index = new HashSet<T>();

        public int Count { get { return items.Count; } }

        public bool IsReadOnly { get { return false; } }

        public void Add(T item)
        {
            if (index.Add(item)) items.Add(item);
        }

        public bool Remove(T item)
        {
            return index.Remove(item) && items.Remove(item);
        }

        public bool Contains(T item)
        {
            return index.Contains(item);
        }

        public void Clear()
        {
            items.Clear();
            index.Clear();
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace BRITEZA.XTrend.Common
{
    /// <summary>The host's settings, read from the program's App.config.</summary>
    public static class CustomConfig
    {
        /// <summary>Folder on this machine that holds the data server's files.</summary>
        public static string RemotingURI = ConfigurationManager.AppSettings["RemotingURI"] ?? "server";

        /// <summary>CSV of daily bars; a relative path is taken from the program's folder.</summary>
        public static string MarketDataFile = ConfigurationManager.AppSettings["MarketDataFile"] ?? "seed/market.csv";
    }
}
