// 替身（stand-in）：代替厂商框架 MwFramework.Device 的层级树，只含 ConfigResolver 用到的成员。
using System;
using System.Collections.Generic;
using System.Linq;

namespace MwFramework.Device
{
    public interface IHierarchical<T>
    {
        IHierarchical<T> Root { get; }
        IHierarchical<T> Parent { get; }
        T Current { get; }
        bool IsLeaf { get; }
    }

    public static class HierarchicalExtensions
    {
        /// <summary>
        /// 从根节点和取子节点的方法立即建树（children 返回 null 即为叶子）
        /// </summary>
        public static IHierarchical<T> AsHierarchical<T>(this T root, Func<T, IEnumerable<T>> children)
        {
            return Node<T>.Build(root, null, children);
        }

        /// <summary>
        /// 按同样的结构把每个节点的值映射成另一种类型
        /// </summary>
        public static IHierarchical<U> AsHierarchical<T, U>(this IHierarchical<T> tree, Func<T, U> map)
        {
            return Node<T>.Map((Node<T>)tree, null, map);
        }

        /// <summary>
        /// 先序遍历树中所有节点
        /// </summary>
        public static IEnumerable<IHierarchical<T>> AsEnumerable<T>(this IHierarchical<T> tree)
        {
            var node = (Node<T>)tree;
            yield return node;
            foreach (var child in node.Children)
                foreach (var item in child.AsEnumerable())
                    yield return item;
        }

        private sealed class Node<T> : IHierarchical<T>
        {
            public List<Node<T>> Children = new List<Node<T>>();
            public IHierarchical<T> Root => Parent == null ? this : Parent.Root;
            public IHierarchical<T> Parent { get; private set; }
            public T Current { get; private set; }
            public bool IsLeaf => Children.Count == 0;

            public static Node<T> Build(T value, Node<T> parent, Func<T, IEnumerable<T>> children)
            {
                var node = new Node<T> { Current = value, Parent = parent };
                foreach (var child in children(value) ?? Enumerable.Empty<T>())
                    node.Children.Add(Build(child, node, children));
                return node;
            }

            public static Node<U> Map<U>(Node<T> source, Node<U> parent, Func<T, U> map)
            {
                var node = new Node<U> { Current = map(source.Current), Parent = parent };
                foreach (var child in source.Children)
                    node.Children.Add(Map(child, node, map));
                return node;
            }
        }
    }

    public class IOTreeException : Exception
    {
        public IOTreeException(string message) : base(message)
        {
        }
    }
}
