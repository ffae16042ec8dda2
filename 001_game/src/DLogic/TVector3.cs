/*
 * Minimal three-float vector with add, subtract and length, using System.Math rather than Unity
 * types.
 */
namespace DLogic
{
	public struct TVector3
	{
		public float x;
		public float y;
		public float z;

		private static TVector3 m_zero = new TVector3(0f, 0f, 0f);
		/// <summary>
		/// Scratch value that + and - fill and return; since TVector3 is a struct, each caller
		/// receives its own copy.
		/// </summary>
		private static TVector3 m_Result = new TVector3(0f, 0f, 0f);

		public TVector3(float _x, float _y, float _z)
		{
			x = _x;
			y = _y;
			z = _z;
		}

		public static TVector3 zero
		{
			get { return m_zero; }
		}

		public static TVector3 operator -(TVector3 a, TVector3 b)
		{
			m_Result.x = a.x - b.x;
			m_Result.y = a.y - b.y;
			m_Result.z = a.z - b.z;
			return m_Result;
		}

		public static TVector3 operator +(TVector3 a, TVector3 b)
		{
			m_Result.x = a.x + b.x;
			m_Result.y = a.y + b.y;
			m_Result.z = a.z + b.z;
			return m_Result;
		}

		public float magnitude
		{
			get { return (float)System.Math.Sqrt(x * x + y * y + z * z); }
		}

		/// <summary>
		/// Skips the square root: compare it against a squared distance, e.g. range 3 against 9.
		/// </summary>
		public float sqrMagnitude
		{
			get { return x * x + y * y + z * z; }
		}
	}
}
