using System;
using System.Collections.Generic;

namespace IXREVAN.PingMonitor.Core
{
	/// <summary>
	/// Chart helper methods.
	/// </summary>
	public class ChartUtils
	{
		/// <summary>
		/// Limits the range of the uptime chart axis.
		/// </summary>
		/// <param name="min">The min.</param>
		/// <param name="max">The max.</param>
		/// <param name="spreadZone">The spread zone.</param>
		public static void LimitUptimeChartAxisRange(ref double? min, ref double? max, double spreadZone = 30)
		{
			// Without both bounds there is nothing to scale, so a fixed 0 to 100 percent axis is
			// used.
			if (!min.HasValue || !max.HasValue)
			{
				min = 0;
				max = 100;
				return;
			}

			// The padding below is applied first and the 100 cap after it, so the top margin added
			// there can never push the axis past 100 percent.
			LimitChartAxisRange(ref min, ref max, spreadZone);

			if (max > 100)
			{
				max = 100;
			}
		}

		/// <summary>
		/// Limits the range of the response time chart axis.
		/// </summary>
		/// <param name="min">The min.</param>
		/// <param name="max">The max.</param>
		/// <param name="spreadZone">The spread zone.</param>
		public static void LimitResponseChartAxisRange(ref double? min, ref double? max, double spreadZone = 30)
		{
			if (!min.HasValue || !max.HasValue)
			{
				// With no data the response axis falls back to a fixed 0 to 5 window.
				min = 0;
				max = 5;
				return;
			}

			LimitChartAxisRange(ref min, ref max, spreadZone);
		}

		/// <summary>
		/// Limits the length of the chart axis.
		/// </summary>
		/// <param name="min">The min.</param>
		/// <param name="max">The max.</param>
		/// <param name="spreadZone">The spread zone.</param>
		public static void LimitChartAxisRange(ref double? min, ref double? max, double spreadZone = 30)
		{
			if (!min.HasValue || !max.HasValue)
			{
				return;
			}

			// Max is raised to at least 0.1 and the range to at least 0.1, so a flat or all-zero
			// series still gets a visible, non-zero span.
			if (max < 0.1)
			{
				max = 0.1;
			}

			var range = max.Value - min.Value;

			if (range < 0.1)
			{
				range = 0.1;
			}

			// The data range is made to fill spreadZone percent of the axis. With range 10 and
			// spreadZone 30, min drops by 10*70/30, about 23.3.
			min = (min - range * (100 - spreadZone) / spreadZone);

			if (min < 0)
			{
				min = 0;
			}

			// If the span has grown smaller than a tenth of max, min is pulled to 90 percent of
			// max so the curve keeps a readable scale.
			if ((max - min) < (max / 10))
			{
				min = (max * 0.9);
			}

			// A 5 percent margin of the data range is added above the top value.
			max = (max + (range * 0.05));

			// Spans over 0.5 get snapped outward to whole numbers. Narrower spans keep their
			// fractions, so rounding cannot swallow them.
			if ((max - min) > 0.5)
			{
				max = Math.Ceiling(max.Value);
				min = Math.Floor(min.Value);
			}
		}

		/// <summary>
		/// Applies the Ramer–Douglas–Peucker algorithm iteratively until the number of points
		/// becomes less than or equal to the target length.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="data">The data.</param>
		/// <param name="targetLength">The target length.</param>
		/// <param name="expectedEpsilonMax">The expected epsilon maximum.</param>
		/// <param name="isEmptyPoint">The is empty point.</param>
		/// <param name="pointCoordinates">The coordinates extractor.</param>
		/// <param name="findDistance">The find distance.</param>
		/// <returns>
		/// An array of points that has fewer elements than expected.
		/// </returns>
		public static T[] CompressCurve<T>(T[] data, int targetLength, double expectedEpsilonMax,
			IsEmptyPoint<T> isEmptyPoint, PointCoordinates<T> pointCoordinates, Distance findDistance)
		{
			// Two points or fewer, or a non-positive epsilon, leave the data untouched.
			if (data.Length > 2 && expectedEpsilonMax > 0)
			{
				double epsilon = (expectedEpsilonMax * 0.2);
				// The count starts one above the length so the first loop test passes. The loop
				// stops when a pass no longer changes the count.
				int previousLen = (data.Length + 1);
				var simplified = data;

				while (simplified.Length > targetLength && previousLen != simplified.Length)
				{
					previousLen = simplified.Length;
					// Each pass simplifies the original data again with a larger epsilon, not the
					// previous result, so errors do not pile up.
					simplified = CompressCurve(data, epsilon, isEmptyPoint, pointCoordinates, findDistance);

					// Once the result is within twice the target, the loop stops. The result may
					// still be longer than targetLength.
					double deltaRatio = (double)(simplified.Length - targetLength) / targetLength;
					if (deltaRatio < 1)
					{
						break;
					}

					// Epsilon grows with the overshoot. For 500 points against a target of 100,
					// the ratio is 4 and epsilon is multiplied by 4.
					epsilon *= deltaRatio;
				}

				data = simplified;
			}

			return data;
		}

		/// <summary>
		/// Performs line simplification, based on Ramer–Douglas–Peucker algorithm, e.g.:
		/// https://en.wikipedia.org/wiki/Ramer%E2%80%93Douglas%E2%80%93Peucker_algorithm
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="points">An array of points.</param>
		/// <param name="epsilon">The epsilon value of RDP.</param>
		/// <param name="isEmptyPoint">An empty point indicator delegate.</param>
		/// <param name="pointCoordinates">The coordinates extractor.</param>
		/// <param name="findDistance">The find distance.</param>
		/// <returns>Simplified list.</returns>
		public static T[] CompressCurve<T>(T[] points, double epsilon,
			IsEmptyPoint<T> isEmptyPoint, PointCoordinates<T> pointCoordinates, Distance findDistance)
		{
			// Empty points split the curve into runs. Each run is simplified on its own, so lines
			// are never drawn across a gap.
			if (epsilon == 0 || points.Length < 3)
			{
				return points;
			}

			var res = new List<T>();
			var pointsList = new List<T>(points);

			int i = 0;
			int simplifyIndex = -1;
			int simplifyStart = 0;
			for (; i < points.Length; i++)
			{
				if (isEmptyPoint(points[i]))
				{
					// Only the first empty point of a run of gaps closes the segment before it.
					// Later empties just move simplifyStart forward.
					if (simplifyIndex == -1)
					{
						var p = SimplifyCurveRDP(pointsList.GetRange(simplifyStart, (i - simplifyStart)), epsilon, pointCoordinates, findDistance);

						res.AddRange(p);

						simplifyIndex = i;
					}
					simplifyStart = i;
				}
				else if (simplifyIndex != -1)
				{
					// The last empty point of a run of two or more is kept as a gap marker. A
					// single empty point is not re-added here.
					if (simplifyIndex != simplifyStart)
					{
						res.Add(points[simplifyIndex]);
						simplifyStart = i;
					}
					simplifyIndex = -1;
				}
			}

			// The last run is still open when the final point is not empty.
			if (simplifyIndex == -1)
			{
				// This range runs through the final point.
				var p = SimplifyCurveRDP(pointsList.GetRange(simplifyStart, (i - simplifyStart)), epsilon, pointCoordinates, findDistance);

				res.AddRange(p);
			}

			return res.ToArray();
		}

		/// <summary>
		/// Simplifies the curve.
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="points">The points.</param>
		/// <param name="epsilon">The epsilon.</param>
		/// <param name="pointCoordinates">The coordinates extractor.</param>
		/// <param name="findDistance">The find distance.</param>
		/// <returns></returns>
		public static List<T> SimplifyCurveRDP<T>(List<T> points, double epsilon, PointCoordinates<T> pointCoordinates, Distance findDistance)
		{
			// Under three points there is nothing to drop. Note that the input list itself is
			// returned, not a copy.
			if (epsilon == 0 || points.Count < 3)
			{
				return points;
			}

			T p1 = points[0];
			T p2 = points[points.Count - 1];

			int index = -1;
			double dist = 0;

			// find the point with the maximum distance
			for (int i = 1; i < points.Count - 1; i++)
			{
				double d = findDistance(pointCoordinates(points[i]), pointCoordinates(p1), pointCoordinates(p2));

				if (d > dist)
				{
					dist = d;
					index = i;
				}
			}

			// if max distance is greater than epsilon, recursively simplify
			if (dist > epsilon)
			{
				// Recursive call
				List<T> d1 = SimplifyCurveRDP(points.GetRange(0, index + 1), epsilon, pointCoordinates, findDistance);
				// Both halves share the split point. Removing it from the end of d1 keeps it from
				// appearing twice.
				List<T> d2 = SimplifyCurveRDP(points.GetRange(index, points.Count - index), epsilon, pointCoordinates, findDistance);

				// Build the result list
				List<T> sl = d1.GetRange(0, d1.Count - 1);
				sl.AddRange(d2);
				return sl;
			}
			else
			{
				return new List<T> { p1, p2 };
			}
		}

		/// <summary>
		/// Finds the perpendicular distance.
		/// </summary>
		/// <param name="p">The point.</param>
		/// <param name="p1">The p1.</param>
		/// <param name="p2">The p2.</param>
		/// <returns>Distance</returns>
		public static double PerpendicularDistance(double[] p, double[] p1, double[] p2)
		{
			double distance;
			// A vertical chord has no slope, so the horizontal offset is used as the distance
			// instead.
			if (p1[0] == p2[0])
			{
				distance = Math.Abs(p[0] - p1[0]);
			}
			else
			{
				double slope = (p2[1] - p1[1]) / (p2[0] - p1[0]);
				double intercept = p1[1] - (slope * p1[0]);
				distance = Math.Abs((slope * p[0]) - p[1] + intercept) / Math.Sqrt(Math.Pow(slope, 2) + 1);
			}

			return distance;
		}

		/// <summary>
		/// Finds the shortest distance between point and a line or line segment.
		/// </summary>
		/// <param name="p">The point.</param>
		/// <param name="p1">The p1.</param>
		/// <param name="p2">The p2.</param>
		/// <returns>Distance</returns>
		public static double ShortestDistance(double[] p, double[] p1, double[] p2)
		{
			// pointDistance returns the squared length, so v2 is the projection scaled to 0..1
			// along the segment.
			var vectorLen = pointDistance(p1, p2);

			// If the segment has zero length, 0 is returned instead of the distance to that point.
			if (vectorLen == 0)
			{
				return 0;
			}

			var v2 = ((p[0] - p1[0]) * (p2[0] - p1[0]) + (p[1] - p1[1]) * (p2[1] - p1[1])) / vectorLen;

			if (v2 < 0)
			{
				return Math.Sqrt(pointDistance(p, p1));
			}
			else if (v2 > 1)
			{
				return Math.Sqrt(pointDistance(p, p2));
			}
			else
			{
				return Math.Sqrt(pointDistance(p, new double[] { p1[0] + v2 * (p2[0] - p1[0]), p1[1] + v2 * (p2[1] - p1[1]) }));
			}
		}

		#region Distance Funcs

		/// <summary>
		/// Returns the squared distance. Callers take the square root themselves where they need
		/// it.
		/// </summary>
		private static double pointDistance(double[] p1, double[] p2)
		{
			return Math.Pow(p1[0] - p2[0], 2) + Math.Pow(p1[1] - p2[1], 2);
		}

		#endregion Distance Funcs

		/// <summary>
		/// Clean Histogram Data
		/// </summary>
		/// <typeparam name="T"></typeparam>
		public class HistogramData<T>
		{
			/// <summary>
			/// Histogram value delegate
			/// </summary>
			/// <param name="p">The point.</param>
			/// <returns></returns>
			public delegate double? GetValue(T p);

			/// <summary>
			/// The data DEF buckets
			/// </summary>
			public const int DEFAULT_BUCKET_SIZE = 10;

			/// <summary>
			/// The actual minimum
			/// </summary>
			public double DataMin = 0;

			/// <summary>
			/// The actual maximum
			/// </summary>
			public double DataMax = 0;

			/// <summary>
			/// The distribution minimum
			/// </summary>
			public double DistributionHAxisMin = 0;

			/// <summary>
			/// The distribution maximum
			/// </summary>
			public double DistributionHAxisMax = 0;

			/// <summary>
			/// The distribution maximum
			/// </summary>
			public int DistributionVAxisMax = 0;

			/// <summary>
			/// The buckets
			/// </summary>
			public int NumBuckets;

			/// <summary>
			/// The bucket span
			/// </summary>
			public double BucketSize = 0;

			/// <summary>
			/// The distribution data
			/// </summary>
			public int[] Distribution = null;

			/// <summary>
			/// The ticks
			/// </summary>
			public double[] Ticks = null;

			/// <summary>
			/// No fractional steps
			/// </summary>
			public bool NoFractionalScale;

			/// <summary>
			/// Initializes a new instance of the <see cref="HistogramData{T}"/> class.
			/// </summary>
			/// <param name="data">The data.</param>
			/// <param name="getValue">The get value.</param>
			public HistogramData(T[] data, GetValue getValue)
				: this(data, getValue, DEFAULT_BUCKET_SIZE, 10, 90, false)
			{
			}

			/// <summary>
			/// Initializes a new instance of the <see cref="HistogramData{T}"/> class.
			/// </summary>
			/// <param name="data">The data.</param>
			/// <param name="getValue">The get value.</param>
			/// <param name="numBuckets">The n buckets.</param>
			/// <param name="lowerPercentileLimit">The lower percentile limit.</param>
			/// <param name="upperPercentileLimit">The upper percentile limit.</param>
			/// <param name="noFractionalScale">if set to <c>true</c> [no fractional scale].</param>
			public HistogramData(T[] data, GetValue getValue, int numBuckets, double? lowerPercentileLimit, double? upperPercentileLimit, bool noFractionalScale)
			{
				NumBuckets = numBuckets;
				NoFractionalScale = noFractionalScale;
				double? dataMin = null, dataMax = null;
				var values = new double[data.Length];
				int validValuesCnt = 0;

				// Find actual min\max
				foreach (var p in data)
				{
					double? v = getValue(p);

					if (v.HasValue)
					{
						// Valid values are packed into the front of the array. Only the first
						// validValuesCnt entries are sorted and indexed.
						values[validValuesCnt++] = v.Value;

						if (dataMin == null || dataMin > v)
						{
							dataMin = v;
						}

						if (dataMax == null || dataMax < v)
						{
							dataMax = v;
						}
					}
				}

				if (!dataMin.HasValue)
				{
					// With no valid values the range falls back to 0 to DEFAULT_BUCKET_SIZE.
					dataMin = 0;
					dataMax = DEFAULT_BUCKET_SIZE;
				}

				double min = DataMin = dataMin.Value;
				double max = DataMax = dataMax.Value;

				// Apply Limits
				if (lowerPercentileLimit.HasValue || upperPercentileLimit.HasValue)
				{
					if (validValuesCnt > 0)
					{
						Array.Sort(values, 0, validValuesCnt);

						if (lowerPercentileLimit.HasValue)
						{
							// Percentile bounds trim outliers from the axis without changing the
							// data. With 11 values and the 10th percentile, index round(10*0.1)=1
							// is used.
							min = values[(int)Math.Round((validValuesCnt - 1) * lowerPercentileLimit.Value / 100)];
						}

						if (upperPercentileLimit.HasValue)
						{
							max = values[(int)Math.Round((validValuesCnt - 1) * upperPercentileLimit.Value / 100)];
						}
					}
				}

				// Normalize axis range
				double axisMin = max > 5 ? Math.Floor(min / 10d) * 10d : 0;
				// Small ranges snap to a fixed max of 1, 2 or 5. Larger ones snap out to multiples
				// of 10.
				double axisMax = max > 5 ? Math.Ceiling(max / 10d) * 10d : max > 2 ? 5 : max > 1 ? 2 : 1;
				double axisRange = axisMax - axisMin;

				// Find range scaling
				double scale = 0;
				// Counts the decimal digits of the range. A range of 250 gives 3.
				for (double tmp = axisRange; tmp >= 1; tmp = Math.Floor(tmp / 10d))
				{
					scale++;
				}

				// Ranges above 1 end up with scale -1, so the last branch below uses Ceiling(range
				// / -1) * -1.
				scale = axisRange <= 1 ? Math.Pow(10, scale) : -1;

				// Calculate the bucket span
				BucketSize = 1;
				if (noFractionalScale && axisRange <= numBuckets)
				{
					BucketSize = 1;
				}
				else if (axisRange <= 1)
				{
					BucketSize = 1d / (double)numBuckets;
				}
				else if (axisRange <= 2)
				{
					BucketSize = 2d / (double)numBuckets;
				}
				else if (axisRange <= 5)
				{
					BucketSize = 5d / (double)numBuckets;
				}
				else if (axisRange > BucketSize * numBuckets)
				{
					BucketSize = Math.Ceiling(axisRange / scale) * scale / (double)numBuckets;
				}

				// Offset axis for a centered column representation
				double halfBucket = axisRange / 2;
				if (Math.Truncate(BucketSize) == BucketSize)
				{
					halfBucket = Math.Round(halfBucket);
				}

				// Only when the data fill under a fifth of the axis is it shifted by halfBucket
				// toward the side with less empty space.
				if ((axisRange - (max - min)) >= (axisRange * 4.0 / 5.0))
				{
					double axisAbove = axisMax - max;
					double axisBellow = min - axisMin;

					if (Math.Max(axisAbove / axisBellow, axisBellow / axisAbove) > 2)
					{
						if (axisMax - halfBucket > max)
						{
							if (axisMin > halfBucket)
							{
								axisMin -= halfBucket;
								axisMax -= halfBucket;
							}
							else
							{
								axisMin = 0;
								axisMax = axisRange;
							}
						}
						else if (axisMin + halfBucket < min)
						{
							axisMin += halfBucket;
							axisMax += halfBucket;
						}
					}
				}

				// Count and show values
				Distribution = new int[numBuckets];
				Ticks = new double[numBuckets];
				double currBar = axisMin;
				DistributionVAxisMax = 0;

				for (int i = 0; i < numBuckets; i++)
				{
					double currBarRight = currBar + BucketSize;

					foreach (var p in data)
					{
						double? v = getValue(p);

						if (v.HasValue)
						{
							// The first bucket also takes values below axisMin and the last takes
							// values above its right edge, so every valid value is counted once.
							if ((v >= currBar || i == 0) && (v < currBarRight || i == numBuckets - 1))
							{
								Distribution[i]++;

								if (DistributionVAxisMax < Distribution[i])
								{
									DistributionVAxisMax = Distribution[i];
								}
							}
						}
					}

					Ticks[i] = currBar;
					currBar = currBarRight;
				}

				DistributionHAxisMin = Ticks[0];
				// The horizontal max is the left edge of the last bucket, not its right edge.
				DistributionHAxisMax = Ticks[Ticks.Length - 1];
			}
		}

		/// <summary>
		/// Distance function
		/// </summary>
		/// <param name="p"></param>
		/// <param name="p1"></param>
		/// <param name="p2"></param>
		/// <returns></returns>
		public delegate double Distance(double[] p, double[] p1, double[] p2);

		/// <summary>
		/// The is empty point
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="p">The p.</param>
		/// <returns></returns>
		public delegate bool IsEmptyPoint<T>(T p);

		/// <summary>
		/// The point coordinates
		/// </summary>
		/// <typeparam name="T"></typeparam>
		/// <param name="p">The p.</param>
		/// <returns></returns>
		public delegate double[] PointCoordinates<T>(T p);
	}
}
