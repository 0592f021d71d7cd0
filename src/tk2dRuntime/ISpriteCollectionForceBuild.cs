using UnityEngine;

namespace tk2dRuntime
{
	/// <summary>
	/// Implementers report whether they use a given sprite collection, and rebuild when ForceBuild
	/// is called.
	/// </summary>
	public interface ISpriteCollectionForceBuild
	{
		bool UsesSpriteCollection (tk2dSpriteCollectionData spriteCollection);
		void ForceBuild ();
	}
}
