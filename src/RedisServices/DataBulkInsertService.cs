/*
 * Copies lists of site, intervention and action entities into Redis and builds lookup indexes
 * beside them. Each bulk insert maps the entities to their Redis types with AutoMapper and stores
 * each mapped object under "{main set}:{id}". It adds the ids to a "{main set}.Ids" set through
 * the matching insert…IdsSet helper. Then, for each indexed property reported by GetKeySets, it
 * groups the source entities by that property with Dynamic LINQ. Date properties go into a sorted
 * set scored by Unix seconds, and other properties become one key per distinct value holding a
 * list of ids; any exception makes the method return false.
 */
using AutoMapper;
using EquationBuilderTest.Model;
using EquationBuilderTest.RedisModel;
using StackExchange.Redis;
using StackExchange.Redis.Extensions.Core;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System;
using System.Linq.Dynamic;

namespace EquationBuilderTest.RedisServices
{
    /// <summary>
    /// The service holds no fields; each method opens and disposes its own Redis client, so nothing
    /// is shared between calls.
    /// </summary>
    public class DataBulkInsertService : IDisposable
    {
        /// <summary>
        /// Writes the sites and their indexes, and returns true only when every started write task
        /// finished without throwing; any failure, including one raised by Task.WaitAll, is caught
        /// and yields false.
        /// </summary>
        public bool SiteBulkInsert(List<Model.Site> dbset)
        {
            // Stays false unless the last line of the using block is reached.
            bool returnVal = false;
            // Collects every write started below, across all indexes, so one WaitAll can wait for
            // them together.
            List<Task> TaskList = new List<Task>();
            try
            {
                // The client must stay open until the tasks complete, which is why the wait sits
                // inside this using block.
                using (StackExchangeRedisCacheClient client = new RedisModel.RedisModel().GetInstance())
                {
                    // The configuration is rebuilt on each call; AutoMapper copies properties by
                    // matching names from Model.Site to RedisModel.Site.
                    var config = new MapperConfiguration(cfg => { cfg.CreateMap<Model.Site, RedisModel.Site>(); });
                    var redisObjectList = new List<Tuple<string, RedisModel.Site>>();
                    // The main set name is taken from the first element only, so the whole list is
                    // treated as sharing it; an empty list passes null here.
                    string mainDataSetname = dbset.FirstOrDefault().GetMainSetName();
                    var mapper = config.CreateMapper();
                    // Each record key joins the main set name and the SiteId, so a site with id 42
                    // is stored under "{main set}:42"; two sites with the same id produce the same
                    // key.
                    redisObjectList.AddRange(dbset.Select(dbObjectItem => new Tuple<string, RedisModel.Site>($"{mainDataSetname}:{dbObjectItem.SiteId}", mapper.Map<Model.Site, RedisModel.Site>(dbObjectItem))));
                    // This write and the id-set write below are started but not awaited here; they
                    // run alongside the index writes and are waited on by the final WaitAll.
                    TaskList.Add(client.AddAllAsync<RedisModel.Site>(redisObjectList));
                    TaskList.Add(insertSiteIdsSet(redisObjectList.Select(x => x.Item2).ToList()));
                    // GetKeySets on the first mapped site supplies the indexes as pairs: Item1 is
                    // a property name, used both in the Dynamic LINQ text and in reflection, and
                    // Item2 is its type, which picks the branch below.
                    var indexs = redisObjectList.Select(x => x.Item2).FirstOrDefault().GetKeySets();
                    indexs.ForEach(index =>
                    {
                        string setName = index.Item1.GetMappingSetName<RedisModel.Site>();
                        // Drops entities whose property is null and groups the rest by a one-field
                        // key object named after the property. Each group is projected to
                        // EntityList, the entities in it, and KeyValue, the key object; both are
                        // read later as dynamic.
                        var groupdList = dbset
                        .Where($"it.{index.Item1}  != null", "it").GroupBy($"new({index.Item1})", "it").Select("new(it as EntityList, it.Key as KeyValue)").Cast<dynamic>().ToList();
                        // This list and the sorted-set list are created per index, so each index
                        // gets its own batch.
                        var toBeInsrtedList = new List<Tuple<string, List<string>>>();
                        var sortedSetEntryList = new List<SortedSetEntry>();
                        // Type.GetTypeCode returns DateTime only for a non-nullable DateTime; for
                        // DateTime? it returns Object, which is why the default branch repeats the
                        // date handling behind its own typeof check.
                        switch (Type.GetTypeCode(index.Item2))
                        {
                            case TypeCode.DateTime:
                                {
                                    groupdList.ForEach(item =>
                                    {
                                        List<Model.Site> listBySiteId = (item.EntityList as IEnumerable<Model.Site>).ToList();
                                        // Ids are turned to text because sorted-set members and
                                        // the index lists are strings.
                                        var sortedSetSiteIds = listBySiteId.Select(cl => cl.SiteId.ToString()).ToList();
                                        // The key object's property is read by reflection under
                                        // the same name, turned to text and parsed again, so that
                                        // text must round-trip through DateTime.Parse under the
                                        // current culture.
                                        string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                        DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                        // ToUniversalTime treats a Local or Unspecified value as
                                        // local time before shifting it to UTC.
                                        datetimecnv = datetimecnv.ToUniversalTime();
                                        // The seconds since the Unix epoch are truncated to int,
                                        // so a moment one day past the epoch gives the score
                                        // 86400.
                                        int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                        // Every id in the group gets the same score, so sites
                                        // sharing a date tie in the sorted set.
                                        sortedSetEntryList.AddRange(sortedSetSiteIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                    });
                                    // One SortedSetAddAsync call per date index sends all members
                                    // at once; adding a member that already exists updates its
                                    // score.
                                    TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                }
                                break;
                            default:
                                {
                                    // Handles a nullable date property the same way as the
                                    // DateTime case; null values were already dropped by the Where
                                    // above.
                                    if (typeof(DateTime?) == index.Item2)
                                    {
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Site> listBySiteId = (item.EntityList as IEnumerable<Model.Site>).ToList();
                                            var sortedSetSiteIds = listBySiteId.Select(cl => cl.SiteId.ToString()).ToList();
                                            string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                            datetimecnv = datetimecnv.ToUniversalTime();
                                            int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                            sortedSetEntryList.AddRange(sortedSetSiteIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                        });
                                        TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                    }
                                    else
                                    {
                                        // Any other property type becomes one key per distinct
                                        // value.
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Site> listBySiteId = (item.EntityList as IEnumerable<Model.Site>).ToList();
                                            var sortedSetSiteIds = listBySiteId.Select(cl => cl.SiteId.ToString()).ToList();
                                            string mykeyvalue = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            // For set name S and value "7" the key is "S:7",
                                            // holding the list of site ids that share that value;
                                            // the value's ToString text is used as it stands.
                                            toBeInsrtedList.Add(new Tuple<string, List<string>>(string.Format("{0}:{1}", setName, mykeyvalue), sortedSetSiteIds));
                                        });
                                        // AddAllAsync stores each id list as one value under its
                                        // key, all in a single call.
                                        TaskList.Add(client.AddAllAsync<List<string>>(toBeInsrtedList));

                                    }
                                }
                                break;

                        }
                    });
                    // WaitAll throws an AggregateException if any task faulted, which the catch
                    // below turns into a false result.
                    Task.WaitAll(TaskList.ToArray());
                    returnVal = true;
                }
            }
            catch (Exception ex)
            {
            }
            // False here means at least one step threw, though writes already sent before the
            // failure may have reached Redis.
            return returnVal;
        }


        /// <summary>
        /// Follows the same steps as SiteBulkInsert for interventions, keyed and indexed by
        /// InterventionId.
        /// </summary>
        public bool InterventionBulkInsert(List<Model.Intervention> dbset)
        {
            bool returnVal = false;
            List<Task> TaskList = new List<Task>();
            try
            {
                using (StackExchangeRedisCacheClient client = new RedisModel.RedisModel().GetInstance())
                {
                    var config = new MapperConfiguration(cfg => { cfg.CreateMap<Model.Intervention, RedisModel.Intervention>(); });
                    var redisObjectList = new List<Tuple<string, RedisModel.Intervention>>();
                    string mainDataSetname = dbset.FirstOrDefault().GetMainSetName();
                    var mapper = config.CreateMapper();
                    redisObjectList.AddRange(dbset.Select(dbObjectItem => new Tuple<string, RedisModel.Intervention>($"{mainDataSetname}:{dbObjectItem.InterventionId}", mapper.Map<Model.Intervention, RedisModel.Intervention>(dbObjectItem))));
                    TaskList.Add(client.AddAllAsync<RedisModel.Intervention>(redisObjectList));
                    // Started without waiting, like the record write above, so both overlap with
                    // the index writes.
                    TaskList.Add(insertInterventionIdsSet(redisObjectList.Select(x => x.Item2).ToList()));
                    var indexs = redisObjectList.Select(x => x.Item2).FirstOrDefault().GetKeySets();
                    indexs.ForEach(index =>
                    {
                        string setName = index.Item1.GetMappingSetName<RedisModel.Intervention>();
                        var groupdList = dbset
                        .Where($"it.{index.Item1}  != null", "it").GroupBy($"new({index.Item1})", "it").Select("new(it as EntityList, it.Key as KeyValue)").Cast<dynamic>().ToList();
                        var toBeInsrtedList = new List<Tuple<string, List<string>>>();
                        var sortedSetEntryList = new List<SortedSetEntry>();
                        switch (Type.GetTypeCode(index.Item2))
                        {
                            case TypeCode.DateTime:
                                {
                                    groupdList.ForEach(item =>
                                    {
                                        List<Model.Intervention> listByInterventionId = (item.EntityList as IEnumerable<Model.Intervention>).ToList();
                                        var sortedSetInterventionIds = listByInterventionId.Select(cl => cl.InterventionId.ToString()).ToList();
                                        string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                        DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                        datetimecnv = datetimecnv.ToUniversalTime();
                                        int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                        sortedSetEntryList.AddRange(sortedSetInterventionIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                    });
                                    TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                }
                                break;
                            default:
                                {
                                    if (typeof(DateTime?) == index.Item2)
                                    {
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Intervention> listByInterventionId = (item.EntityList as IEnumerable<Model.Intervention>).ToList();
                                            var sortedSetInterventionIds = listByInterventionId.Select(cl => cl.InterventionId.ToString()).ToList();
                                            string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                            datetimecnv = datetimecnv.ToUniversalTime();
                                            int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                            sortedSetEntryList.AddRange(sortedSetInterventionIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                        });
                                        TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                    }
                                    else
                                    {
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Intervention> listByInterventionId = (item.EntityList as IEnumerable<Model.Intervention>).ToList();
                                            var sortedSetInterventionIds = listByInterventionId.Select(cl => cl.InterventionId.ToString()).ToList();
                                            string mykeyvalue = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            toBeInsrtedList.Add(new Tuple<string, List<string>>(string.Format("{0}:{1}", setName, mykeyvalue), sortedSetInterventionIds));
                                        });
                                        // The write is wrapped in Task.Run here; the Func<Task>
                                        // overload returns a task that completes when the inner
                                        // AddAllAsync does, so WaitAll still waits for the write
                                        // itself.
                                        TaskList.Add(Task.Run(() => client.AddAllAsync<List<string>>(toBeInsrtedList)));
                                    }
                                }
                                break;
                        }
                    });
                    // Waits for the records, the id set and every index write together before the
                    // client is disposed.
                    Task.WaitAll(TaskList.ToArray());
                    returnVal = true;
                }
            }
            catch (Exception ex)
            {
            }
            return returnVal;
        }


        /// <summary>
        /// Follows the same steps for actions keyed by ActionId. The record writes and the id set
        /// are awaited in order before any index is built, so a failure there skips the index
        /// writes entirely. The index tasks are then joined with a blocking Task.WaitAll inside
        /// this async method.
        /// </summary>
        public async Task<bool> ActionBulkInsert(List<Model.Action> dbset)
        {
            bool returnVal = false;
            List<Task> TaskList = new List<Task>();
            try
            {
                using (StackExchangeRedisCacheClient client = new RedisModel.RedisModel().GetInstance())
                {
                    var config = new MapperConfiguration(cfg => { cfg.CreateMap<Model.Action, RedisModel.Action>(); });
                    var redisObjectList = new List<Tuple<string, RedisModel.Action>>();
                    string mainDataSetname = dbset.FirstOrDefault().GetMainSetName();
                    var mapper = config.CreateMapper();
                    redisObjectList.AddRange(dbset.Select(dbObjectItem => new Tuple<string, RedisModel.Action>($"{mainDataSetname}:{dbObjectItem.ActionId}", mapper.Map<Model.Action, RedisModel.Action>(dbObjectItem))));
                    // Completes before the id set is written.
                    await client.AddAllAsync<RedisModel.Action>(redisObjectList);
                    // Completes before GetKeySets is read and the index tasks start.
                    await this.insertActionIdsSet(redisObjectList.Select(x => x.Item2).ToList());
                    var indexs = redisObjectList.Select(x => x.Item2).FirstOrDefault().GetKeySets();
                    indexs.ForEach(index =>
                    {
                        string setName = index.Item1.GetMappingSetName<RedisModel.Action>();
                        var groupdList = dbset
                        .Where($"it.{index.Item1}  != null", "it").GroupBy($"new({index.Item1})", "it").Select("new(it as EntityList, it.Key as KeyValue)").Cast<dynamic>().ToList();
                        var toBeInsrtedList = new List<Tuple<string, List<string>>>();
                        var sortedSetEntryList = new List<SortedSetEntry>();
                        switch (Type.GetTypeCode(index.Item2))
                        {
                            case TypeCode.DateTime:
                                {
                                    groupdList.ForEach(item =>
                                    {
                                        List<Model.Action> listbyActionId = (item.EntityList as IEnumerable<Model.Action>).ToList();
                                        var sortedSetActionIds = listbyActionId.Select(cl => cl.ActionId.ToString()).ToList();
                                        string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                        DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                        datetimecnv = datetimecnv.ToUniversalTime();
                                        int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                        sortedSetEntryList.AddRange(sortedSetActionIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                    });
                                    // Index writes here are only started; they are joined by the
                                    // WaitAll below.
                                    TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                }
                                break;
                            default:
                                {
                                    if (typeof(DateTime?) == index.Item2)
                                    {
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Action> listbyActionId = (item.EntityList as IEnumerable<Model.Action>).ToList();
                                            var sortedSetActionIds = listbyActionId.Select(cl => cl.ActionId.ToString()).ToList();
                                            string dateTimeKey = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            DateTime datetimecnv = DateTime.Parse(dateTimeKey);
                                            datetimecnv = datetimecnv.ToUniversalTime();
                                            int mykeyvalueasUnixTimeStamp = (int)datetimecnv.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
                                            sortedSetEntryList.AddRange(sortedSetActionIds.Select(idx => new SortedSetEntry(idx, mykeyvalueasUnixTimeStamp)).ToList());
                                        });
                                        TaskList.Add(client.Database.SortedSetAddAsync(setName, sortedSetEntryList.ToArray()));
                                    }
                                    else
                                    {
                                        groupdList.ForEach(item =>
                                        {
                                            List<Model.Action> listbyActionId = (item.EntityList as IEnumerable<Model.Action>).ToList();
                                            var sortedSetActionIds = listbyActionId.Select(cl => cl.ActionId.ToString()).ToList();
                                            string mykeyvalue = item.KeyValue.GetType().GetProperty(index.Item1).GetValue(item.KeyValue, null).ToString();
                                            toBeInsrtedList.Add(new Tuple<string, List<string>>(string.Format("{0}:{1}", setName, mykeyvalue), sortedSetActionIds));
                                        });
                                        TaskList.Add(client.AddAllAsync<List<string>>(toBeInsrtedList));
                                    }
                                }
                                break;
                        }
                    });
                    // Waits only on the index writes, since the record and id-set writes were
                    // already awaited.
                    Task.WaitAll(TaskList.ToArray());
                    returnVal = true;
                }
            }
            catch (Exception ex)
            {
            }
            return returnVal;
        }

        /// <summary>
        /// Adds each site id to the set "{main set}.Ids" and returns the count reported by
        /// SetAddAllAsync; a Redis set keeps each member once, so a repeated id is stored only
        /// once.
        /// </summary>
        public async Task<long> insertSiteIdsSet(List<RedisModel.Site> dataset)
        {
            long inserted = 0;
            try
            {
                // Uses its own RedisModel instance, separate from the client held by the caller.
                using (RedisModel.RedisModel clientUtility = new RedisModel.RedisModel())
                {
                    List<string> ids = dataset.Select(site => site.SiteId.ToString()).ToList();
                    // The set name comes from the first element, as in the bulk insert, so the
                    // whole list is treated as belonging to one main set.
                    string setName = string.Format("{0}.Ids", dataset.FirstOrDefault().GetMainSetName());
                    inserted = await clientUtility.GetInstance().SetAddAllAsync<string>(setName, ids.ToArray());
                }
            }
            catch (Exception ex)
            {
                // Rethrows so the fault reaches the returned task; the bulk insert callers then
                // see it through WaitAll or await and return false.
                throw;
            }
            return inserted;
        }

        /// <summary>
        /// Works like insertSiteIdsSet, collecting InterventionId values into the intervention
        /// "{main set}.Ids" set.
        /// </summary>
        public async Task<long> insertInterventionIdsSet(List<RedisModel.Intervention> dataset)
        {
            long inserted = 0;
            try
            {
                using (RedisModel.RedisModel clientUtility = new RedisModel.RedisModel())
                {
                    List<string> ids = dataset.Select(site => site.InterventionId.ToString()).ToList();
                    string setName = string.Format("{0}.Ids", dataset.FirstOrDefault().GetMainSetName());
                    inserted = await clientUtility.GetInstance().SetAddAllAsync<string>(setName, ids.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return inserted;
        }

        /// <summary>
        /// Works like insertSiteIdsSet, collecting ActionId values into the action "{main set}.Ids"
        /// set.
        /// </summary>
        public async Task<long> insertActionIdsSet(List<RedisModel.Action> dataset)
        {
            long inserted = 0;
            try
            {
                using (RedisModel.RedisModel clientUtility = new RedisModel.RedisModel())
                {
                    List<string> ids = dataset.Select(action => action.ActionId.ToString()).ToList();
                    string setName = string.Format("{0}.Ids", dataset.FirstOrDefault().GetMainSetName());
                    inserted = await clientUtility.GetInstance().SetAddAllAsync<string>(setName, ids.ToArray());
                }
            }
            catch (Exception ex)
            {
                throw;
            }
            return inserted;
        }

        /// <summary>
        /// Has nothing to release, since each method disposes the client it opened.
        /// </summary>
        public void Dispose()
        {
        }

    }
}
