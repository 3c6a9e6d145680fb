/*
 * Keeps OCR results for up to eight file paths in a MemoryCache and runs background OCR for each
 * path through AutoBackgroundOcr. GenerateCache cancels and cleans up any existing run for a path,
 * marks the path active, and starts a new run whose continuation stores the result and then cleans
 * up. Each run has a ManualResetEventSlim in _inFlight that GetCache waits on, so a reader of that
 * path blocks until cleanup sets the event. Lookups with an empty path fall back to the active
 * path. The task maps ignore case, while MemoryCache keys use ordinary string equality.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Runtime;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Caching.Memory;
using SnagitCommonDotNet.ComputerVision;
using ObsaDex.DependencyInjection;

namespace SnagitCommonDotNet.OCR
{
    public class OcrCache : IOcrCache
    {
        private const int CacheSizeLimit = 8;
        /// <summary>
        /// Sliding expiry of one hour; no absolute expiry is set because _absoluteExpiration stays
        /// null.
        /// </summary>
        private readonly TimeSpan? _inactiveExpiration = TimeSpan.FromHours(1);
        private readonly TimeSpan? _absoluteExpiration;

        private readonly MemoryCache _cache = new MemoryCache(new MemoryCacheOptions() { SizeLimit = CacheSizeLimit });
        private readonly ConcurrentDictionary<string, AutoBackgroundOcr> _ocrTask = new ConcurrentDictionary<string, AutoBackgroundOcr>(StringComparer.OrdinalIgnoreCase);
        private readonly ConcurrentDictionary<string, ManualResetEventSlim> _inFlight = new ConcurrentDictionary<string, ManualResetEventSlim>(StringComparer.OrdinalIgnoreCase);

        private string _activeCachePath;

        public List<OcrTextMetadata> GetCache(string filePath)
        {
            // Only a non-empty path waits; an empty path reads the active path's entry without
            // blocking.
            if (!string.IsNullOrEmpty(filePath) && _inFlight.TryGetValue(filePath, out ManualResetEventSlim inFlight) && inFlight != null)
            {
                try
                {
                    inFlight.Wait();
                }
                catch (ObjectDisposedException)
                {
                    // The event is set before it is disposed, so the run has already finished.
                }
            }

            object incompleteList;
            // A missing entry, or one that is not a List, yields null.
            return _cache.TryGetValue(CachePath(filePath), out incompleteList) ? incompleteList as List<OcrTextMetadata> : null;
        }

        public void SetCache(string filePath, List<OcrTextMetadata> textBlocks)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                SetCacheItem(filePath, textBlocks);
            }
        }

        public void SetAsActive(string filePath)
        {
            _activeCachePath = filePath;
        }

        public void GenerateCache(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            if (IsTaskStarted(filePath))
            {
                // Stops the previous run for this path before cleanup replaces it.
                _ocrTask[filePath].Cancel();
            }

            CleanupActiveOcrTask(filePath);
            SetAsActive(filePath);
            CreateAndRunOcrTask(filePath);
        }

        public void DisposeCache(string filePath)
        {
            if (!string.IsNullOrEmpty(filePath))
            {
                // Passing null removes the entry only when a run for this path exists and was not
                // cancelled; otherwise the cached result is kept.
                SetCacheItem(filePath, null);
            }
        }

        public bool IsAvailable(string filePath)
        {
            object incompleteList;
            // With an empty path and no active path, the lookup uses string.Empty as the key.
            _cache.TryGetValue(CachePath(filePath), out incompleteList);
            return incompleteList != null;
        }

        private string CachePath(string inputPath)
        {
            if (!string.IsNullOrEmpty(inputPath))
            {
                return inputPath;
            }

            if (string.IsNullOrEmpty(_activeCachePath))
            {
                return string.Empty;
            }

            return _activeCachePath;
        }


        private void CreateAndRunOcrTask(string filePath)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            // Registered before the run starts, so GetCache calls for this path block from this
            // point on.
            _inFlight[filePath] = new ManualResetEventSlim();
            var imageController   = Dependency.DependencyContainer.Resolve<IImageController>();
            var computerVision    = Dependency.DependencyContainer.Resolve<IComputerVision>();
            _ocrTask[filePath] = new AutoBackgroundOcr(imageController, computerVision);

            // The continuation is tied to the run's own token, and it runs synchronously on the
            // thread that completes RunAsync. It stores the result only from a run that was
            // neither cancelled nor faulted, then removes this run's event and task entries.
            _ocrTask[filePath].RunAsync().ContinueWith(t =>
            {
                try
                {
                    if (t != null && !t.IsCanceled && !t.IsFaulted)
                    {
                        SetCacheItem(filePath, t.Result);
                    }
                }
                finally
                {
                    CleanupActiveOcrTask(filePath);
                }
            }, _ocrTask[filePath].Token, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }

        private void CleanupActiveOcrTask(string filePath)
        {
            if (IsInFlight(filePath))
            {
                // Set comes before Dispose so that waiters in GetCache are released first.
                _inFlight[filePath].Set();
                _inFlight[filePath].Dispose();
                _inFlight[filePath] = null;
                _inFlight.TryRemove(filePath, out ManualResetEventSlim _);
            }

            if (IsTaskStarted(filePath))
            {
                _ocrTask[filePath].Cancel();
                _ocrTask[filePath] = null;
                _ocrTask.TryRemove(filePath, out AutoBackgroundOcr _);
            }
        }

        private void SetCacheItem(string filePath, IList<OcrTextMetadata> item)
        {
            if (string.IsNullOrEmpty(filePath))
            {
                return;
            }

            if (item == null || item.Count == 0)
            {
                // An empty or null result removes the entry only while a run for the path is
                // registered and has not reported cancellation.
                if (IsTaskStarted(filePath) && !_ocrTask[filePath].IsCancelled())
                {
                    _cache.Remove(filePath);
                }

                return;
            }

            // Each entry counts 1 against the limit of 8, so when the cache is full, compaction
            // runs first and lower-priority entries are evicted first; sliding expiry
            // drops entries unused for an hour.
            if (_cache.Count >= CacheSizeLimit)
            {
                // With 8 entries this targets 8 × 1/8 = one entry for removal, so the new Set
                // stays within the size limit.
                _cache.Compact(1.0 / CacheSizeLimit);
            }

            _cache.Set(filePath,
                       item,
                       new MemoryCacheEntryOptions()
                       {
                           Size = 1,
                           SlidingExpiration = _inactiveExpiration,
                           AbsoluteExpirationRelativeToNow = _absoluteExpiration,
                           Priority = PriorityOnThisItem(item)
                       });
        }

        private bool IsInFlight(string filePath)
        {
            return !string.IsNullOrEmpty(filePath)
                   && _inFlight.ContainsKey(filePath)
                   && _inFlight[filePath] != null;
        }

        private bool IsTaskStarted(string filePath)
        {
            return !string.IsNullOrEmpty(filePath)
                   && _ocrTask.ContainsKey(filePath)
                   && _ocrTask[filePath] != null;
        }

        private static CacheItemPriority PriorityOnThisItem(IList<OcrTextMetadata> item)
        {
            // Item count picks the priority. Example: 5 blocks give Low, 10 to 149 give Normal,
            // and 150 or more give High. Compaction then evicts results with few blocks first.
            int? nBlocks = item?.Count;
            if (!nBlocks.HasValue)
            {
                return CacheItemPriority.Low;
            }

            switch (nBlocks)
            {
                case int n when n < 10:
                    return CacheItemPriority.Low;

                case int n when n >= 10 && n < 150:
                    return CacheItemPriority.Normal;

                default:
                    return CacheItemPriority.High;
            }
        }
    }
}
