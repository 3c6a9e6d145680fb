/*
 * Turns a flat list of OCR text boxes into a sparse table keyed by zero-based (row, column). Boxes
 * are reduced to geometry and grouped into rows by vertical centre, using a tolerance taken from
 * the median box height. Column bands come from the horizontal extents of one reference row, which
 * is the second row whenever there is more than one. Every box in each row is assigned to the band
 * it overlaps best, or else to the nearest band by centre, and texts landing in the same cell are
 * joined with spaces. A result with fewer than two rows or fewer than two columns is returned
 * empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SnagitCommonDotNet.OCR
{
    public static class MsOcrToTable
    {
        /// <summary>
        /// Geometry of one OCR box in the input's coordinate units, plus its trimmed text. Centres
        /// are computed once here so that sorting and band matching reuse them.
        /// </summary>
        private sealed class Block
        {
            public string Text;
            public double XLeft;
            public double XCenter;
            public double XRight;
            public double YCenter;
            public double Height;
            public double Width;
        }

        /// <summary>
        /// A horizontal span that defines one column. Output column numbers come from ordering
        /// bands by Center, not from their list position.
        /// </summary>
        private sealed class Band
        {
            public double XLeft;
            public double XRight;
            public double Center() => (XLeft + XRight) / 2.0;
        }

        /// <summary>
        /// Every row group advances the row counter, so row keys are consecutive. A cell whose
        /// boxes all had empty text still gets an entry holding an empty string.
        /// </summary>
        public static Dictionary<(int Row, int Col), string> ExtractTableAsDictionary(IList<OcrTextMetadata> items)
        {
            var result = new Dictionary<(int, int), string>();
            // Null or empty input yields an empty dictionary, the same shape as "not a table".
            if (items == null || items.Count == 0) return result;

            var blocks = items
                .Select(t =>
                {
                    // A null Text becomes an empty string, so later joins and emptiness checks
                    // never see null.
                    var b = new Block
                    {
                        Text = (t.Text ?? string.Empty).Trim(),
                        XLeft = t.Rect.X,
                        XRight = t.Rect.X + t.Rect.Width,
                        XCenter = t.Rect.X + t.Rect.Width / 2.0,
                        YCenter = t.Rect.Y + t.Rect.Height / 2.0,
                        Height = t.Rect.Height,
                        Width = t.Rect.Width
                    };
                    return b;
                })
                .Where(b => b.Width > 0 && b.Height > 0)
                .ToList();

            // Boxes with zero or negative width or height are dropped before the medians, so they
            // cannot shrink the tolerances.
            if (blocks.Count == 0) return result;

            var medHeight = Median(blocks.Select(b => b.Height));
            var medWidth = Median(blocks.Select(b => b.Width));

            // Row tolerance is 40% of the median height with a floor of 2. For example, a median
            // height of 20 gives 8, while a median of 4 gives 1.6, which is raised to 2. The gap
            // tolerance works the same way from the median width: 100 gives 15.
            var rowTol = Math.Max(2.0, medHeight * 0.40);
            var gapTol = Math.Max(2.0, medWidth * 0.15);
            // A box must have at least a quarter of its own width inside a band to be matched by
            // overlap.
            const double minOverlapRatio = 0.25;

            // Rows are formed from boxes sorted by YCenter, and each row is then ordered left to
            // right, which fixes the order of joined texts in a cell. Centres 10, 16 and 19 with a
            // tolerance of 8 give rows {10, 16} and {19}, because each row is measured from its
            // first centre.
            var rowGroups = GroupByTolerance(blocks.OrderBy(b => b.YCenter), b => b.YCenter, rowTol)
                .Select(group => group.OrderBy(b => b.XLeft).ToList())
                .ToList();

            if (rowGroups.Count == 0) return result;

            // With more than one row, the second row sets the columns; a single row is used as its
            // own reference.
            var dataRowIndex = rowGroups.Count > 1 ? 1 : 0;
            var dataRow = rowGroups[dataRowIndex];

            // Falls back to the first non-empty row group when the chosen reference row is empty.
            if (dataRow.Count == 0)
            {
                for (int i = 0; i < rowGroups.Count; i++)
                {
                    if (rowGroups[i].Count > 0)
                    {
                        dataRowIndex = i;
                        dataRow = rowGroups[i];
                        break;
                    }
                }
            }

            var bands = BuildColumnBands(dataRow, gapTol);
            if (bands.Count == 0)
            {
                // Bands come from all boxes' centres only when the reference row produced no
                // bands.
                bands = BuildBandsFromCenters(blocks.Select(b => b.XCenter), medWidth);
            }

            // Maps band index to output column by sorting on band centre, so column 0 is always
            // the leftmost band.
            var visualOrder = new List<int>(Enumerable.Range(0, bands.Count).OrderBy(i => bands[i].Center()));
            var idToCol = new Dictionary<int, int>();
            for (int i = 0; i < visualOrder.Count; i++)
                idToCol[visualOrder[i]] = i;

            int rowIndex = 0;
            int maxCol = 0;

            foreach (var rowBlocks in rowGroups)
            {
                if (rowBlocks.Count == 0) continue;

                var colCounters = new Dictionary<int, List<string>>();

                foreach (var b in rowBlocks)
                {
                    // Overlap is tried first; the nearest centre is the fallback, so every box
                    // gets a column whenever at least one band exists.
                    int bestBandIdx = FindBestBand(bands, b, minOverlapRatio);

                    if (bestBandIdx == -1)
                    {
                        bestBandIdx = NearestBandByCenter(bands, b);
                    }

                    // Still -1 only when there are no bands at all.
                    if (bestBandIdx == -1) continue;

                    var colIdx = idToCol[bestBandIdx];
                    // The cell list is created before the text check, which is why cells holding
                    // only empty text still appear in the result.
                    if (!colCounters.TryGetValue(colIdx, out var list))
                    {
                        list = new List<string>();
                        colCounters[colIdx] = list;
                    }

                    if (!string.IsNullOrEmpty(b.Text))
                        list.Add(b.Text);
                }

                foreach (var kv in colCounters)
                {
                    // Texts in one cell keep their left-to-right order, so "New" and "York" in one
                    // band become "New York".
                    var merged = string.Join(" ", kv.Value).Trim();
                    result[(rowIndex, kv.Key)] = merged;
                    // maxCol ends as the highest column index used plus one.
                    maxCol = Math.Max(maxCol, kv.Key + 1);
                }

                rowIndex++;
            }

            // Returns a new empty dictionary rather than the partly filled one.
            if (rowIndex < 2 || maxCol < 2)
            {
                return new Dictionary<(int, int), string>();
            }

            return result;
        }

        /// <summary>
        /// Sweeps the reference row left to right and grows the current band while the next box
        /// overlaps it or starts within gapTol of its right edge. With gapTol 15, band [0,50]
        /// absorbs [60,90] (gap 10) to become [0,90], then [120,150] (gap 30) starts a new band.
        /// </summary>
        private static List<Band> BuildColumnBands(List<Block> dataRow, double gapTol)
        {
            var ordered = dataRow.OrderBy(b => b.XLeft).ToList();
            var bands = new List<Band>();

            if (ordered.Count == 0) return bands;

            var cur = new Band { XLeft = ordered[0].XLeft, XRight = ordered[0].XRight };

            for (int i = 1; i < ordered.Count; i++)
            {
                var b = ordered[i];
                var gap = b.XLeft - cur.XRight;
                var hasOverlap = OverlapWidth(cur.XLeft, cur.XRight, b.XLeft, b.XRight) > 0;

                // A negative gap, meaning the box starts inside the band, also merges.
                if (hasOverlap || gap <= gapTol)
                {
                    cur.XLeft = Math.Min(cur.XLeft, b.XLeft);
                    cur.XRight = Math.Max(cur.XRight, b.XRight);
                }
                else
                {
                    bands.Add(cur);
                    cur = new Band { XLeft = b.XLeft, XRight = b.XRight };
                }
            }

            bands.Add(cur);

            for (int i = 0; i < bands.Count; i++)
            {
                if (bands[i].XRight < bands[i].XLeft)
                {
                    (bands[i].XLeft, bands[i].XRight) = (bands[i].XRight, bands[i].XLeft);
                }
            }

            return bands;
        }

        /// <summary>
        /// Gives each centre a band of the median width, with a half-width of at least 1, then
        /// merges bands that overlap. With median width 40, centres 100, 110 and 300 give [80,120],
        /// [90,130] and [280,320], which merge to [80,130] and [280,320].
        /// </summary>
        private static List<Band> BuildBandsFromCenters(IEnumerable<double> centers, double medianWidth)
        {
            var xs = centers.OrderBy(x => x).ToList();
            var bands = new List<Band>();
            if (xs.Count == 0) return bands;

            var halfW = Math.Max(1.0, medianWidth / 2.0);
            foreach (var cx in xs)
            {
                bands.Add(new Band
                {
                    XLeft = cx - halfW,
                    XRight = cx + halfW
                });
            }

            bands = MergeBands(bands);
            return bands;
        }

        /// <summary>
        /// Performs the same left-to-right sweep as BuildColumnBands with a fixed gap of 1. Lists
        /// of zero or one band are returned unchanged. Otherwise new Band objects are produced and
        /// the input bands are not modified.
        /// </summary>
        private static List<Band> MergeBands(List<Band> bands)
        {
            if (bands.Count <= 1) return bands;

            var ordered = bands.OrderBy(b => b.XLeft).ToList();
            var merged = new List<Band>();
            var current = new Band { XLeft = ordered[0].XLeft, XRight = ordered[0].XRight };

            for (int i = 1; i < ordered.Count; i++)
            {
                var b = ordered[i];
                var ol = OverlapWidth(current.XLeft, current.XRight, b.XLeft, b.XRight);
                var gap = b.XLeft - current.XRight;

                if (ol > 0 || gap <= 1.0)
                {
                    current.XLeft = Math.Min(current.XLeft, b.XLeft);
                    current.XRight = Math.Max(current.XRight, b.XRight);
                }
                else
                {
                    merged.Add(current);
                    current = new Band { XLeft = b.XLeft, XRight = b.XRight };
                }
            }

            merged.Add(current);
            return merged;
        }

        /// <summary>
        /// Considers only bands that overlap at least minOverlapRatio of the box width. The score
        /// is the overlap width minus 0.001 per unit of centre distance, so distance only breaks
        /// near-ties. For a box [0,100], a band overlapping 30 (ratio 0.3) qualifies and one
        /// overlapping 20 (ratio 0.2) is skipped. Exact ties keep the earlier band, and -1 means no
        /// band qualified.
        /// </summary>
        private static int FindBestBand(List<Band> bands, Block b, double minOverlapRatio)
        {
            int best = -1;
            double bestScore = double.MinValue;
            var bTotal = b.XRight - b.XLeft;

            for (int i = 0; i < bands.Count; i++)
            {
                var band = bands[i];
                var overlap = OverlapWidth(band.XLeft, band.XRight, b.XLeft, b.XRight);
                if (overlap <= 0) continue;

                var ratio = bTotal > 0 ? (overlap / bTotal) : 0.0;
                if (ratio < minOverlapRatio) continue;

                var centerDelta = Math.Abs(b.XCenter - band.Center());
                var score = overlap - (centerDelta * 0.001);

                if (score > bestScore)
                {
                    bestScore = score;
                    best = i;
                }
            }

            return best;
        }

        /// <summary>
        /// Picks the band whose centre is closest to the box centre; the first band wins ties and
        /// -1 is returned only for an empty list.
        /// </summary>
        private static int NearestBandByCenter(List<Band> bands, Block b)
        {
            int best = -1;
            double bestDelta = double.MaxValue;
            for (int i = 0; i < bands.Count; i++)
            {
                var delta = Math.Abs(b.XCenter - bands[i].Center());
                if (delta < bestDelta)
                {
                    bestDelta = delta;
                    best = i;
                }
            }
            return best;
        }

        /// <summary>
        /// Returns the length of the intersection of two spans, or 0 when they are disjoint or only
        /// touch. For example, [0,10] and [5,20] give 5.
        /// </summary>
        private static double OverlapWidth(double aLeft, double aRight, double bLeft, double bRight)
        {
            var left = Math.Max(aLeft, bLeft);
            var right = Math.Min(aRight, bRight);
            var w = right - left;
            return w > 0 ? w : 0.0;
        }

        /// <summary>
        /// Expects items already sorted by key and does not sort them itself. Each group is
        /// anchored at its first item's key, not the previous item's, and groups are never empty.
        /// </summary>
        private static List<List<T>> GroupByTolerance<T>(
            IEnumerable<T> items,
            Func<T, double> keySelector,
            double tol)
        {
            var ordered = items.ToList();
            var result = new List<List<T>>();
            if (ordered.Count == 0) return result;

            var currentGroup = new List<T> { ordered[0] };
            var currentKey = keySelector(ordered[0]);

            for (int i = 1; i < ordered.Count; i++)
            {
                var x = ordered[i];
                var key = keySelector(x);
                if (Math.Abs(key - currentKey) <= tol)
                {
                    currentGroup.Add(x);
                }
                else
                {
                    result.Add(currentGroup);
                    currentGroup = new List<T> { x };
                    currentKey = key;
                }
            }

            result.Add(currentGroup);
            return result;
        }

        /// <summary>
        /// Sorts a copy of the sequence; an empty input gives 0, and an even count averages the two
        /// middle values, so [2,4,6,8] gives 5.
        /// </summary>
        private static double Median(IEnumerable<double> seq)
        {
            var arr = seq.OrderBy(x => x).ToArray();
            if (arr.Length == 0) return 0;
            var mid = arr.Length / 2;
            return arr.Length % 2 == 1 ? arr[mid] : (arr[mid - 1] + arr[mid]) / 2.0;
        }
    }
}
