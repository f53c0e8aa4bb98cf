/*
 * Serializes the tree's root nodes, each carrying its subtree, and restores them into an existing
 * control. GetObjectData writes each root under its index. The special constructor adds the roots
 * back in enumeration order. Deserialize clears this tree, then copies clones of the deserialized
 * tree's roots.
 */
using System;   
using System.Windows.Forms;
using System.Runtime.Serialization;


namespace ControaleSuper
{
	/// <summary>
	/// Creates a TreeView that can be serialized.
	/// </summary>
	[Serializable] 
	public class SerializableTreeView : System.Windows.Forms.TreeView, ISerializable
	{
		public SerializableTreeView()
		{
		}

		public SerializableTreeView(SerializationInfo info, StreamingContext context) : this()
		{
			SerializationInfoEnumerator enumerator = info.GetEnumerator();
			while(enumerator.MoveNext())
			{
				// Entries whose value is not a TreeNode are skipped, not treated as errors.
				TreeNode node = info.GetValue(enumerator.Name, enumerator.ObjectType) as TreeNode;
				if(node != null)
				{
					this.Nodes.Add(node);
				}
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Root nodes are keyed by position, as two of them may have the same text; the
			// deserializing constructor reads them in order, whatever their names.
			foreach(TreeNode node in this.Nodes)
			{
				info.AddValue(node.Index.ToString(), node);
			}
		}

		// Serializes the tree to a stream.
		public void Serialize(System.IO.Stream stream, IFormatter formatter)
		{
			formatter.Serialize(stream,this);
		}

		// Restores the tree from a stream.
		public void Deserialize(System.IO.Stream stream,  IFormatter formatter)
		{
			// Cleared before reading, so a stream that holds no SerializableTreeView leaves this
			// tree empty.
			this.Nodes.Clear();
			SerializableTreeView tree = formatter.Deserialize(stream) as SerializableTreeView;
			if(tree != null)
			{
				foreach(TreeNode node in tree.Nodes)
				{
					// Clones are added because a node cannot belong to two trees, and the
					// originals still sit in the deserialized control.
					this.Nodes.Add(node.Clone() as TreeNode);
				}
			}
		}
	}
}
