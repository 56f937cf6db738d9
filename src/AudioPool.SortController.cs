/*
 * Orders controllers by descending spatial blend, so 1.0 comes before 0.5.
 */
using System.Collections.Generic;

public partial class AudioPool {
	public class SortController : IComparer<AudioSourceController> {

		public int Compare(AudioSourceController x, AudioSourceController y) {
			return y.SpatialBlend.CompareTo(x.SpatialBlend);
		}
	}
}
