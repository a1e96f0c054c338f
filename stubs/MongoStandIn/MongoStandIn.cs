// Stand-in for a MongoDB server, which can't be installed here: an in-memory server on 127.0.0.1
// that speaks the MongoDB wire protocol (the OP_QUERY isMaster handshake, then OP_MSG) and answers
// the commands MongoDB.Driver sends for the server's MongoService: hello, ping, listCollections,
// create, createIndexes, insert, find (empty filter, equality, $gt/$gte/$lt/$lte) with skip and
// limit, getMore, killCursors, aggregate ($match, then $group with $sum) and delete. Documents are
// kept per database.collection as BsonDocuments, in insertion order; every answer is computed from
// them. No auth, compression, sessions or TTL expiry.
using System.Net;
using System.Net.Sockets;
using System.Text;
using MongoDB.Bson;
using MongoDB.Bson.Serialization;

namespace StandIns;

public class MongoStandIn
{
    private const int _cOpReply = 1;
    private const int _cOpQuery = 2004;
    private const int _cOpMsg = 2013;
    private const int _cFirstBatch = 101;
    private const int _cBatchBytes = 8 * 1024 * 1024;

    private readonly object _lock = new();
    private readonly Dictionary<string, List<BsonDocument>> _collections = new();
    private readonly Dictionary<string, List<BsonDocument>> _indexes = new();
    private readonly Dictionary<long, (string Ns, Queue<BsonDocument> Left)> _cursors = new();
    private TcpListener _listener;
    private long _lastCursor;
    private int _lastRequest;
    private int _lastConnection;

    /// <summary>Listens on 127.0.0.1:port (0 takes a free port) and returns the port.</summary>
    public int Start(int port)
    {
        _listener = new TcpListener(IPAddress.Loopback, port);
        _listener.Start();
        _ = Accept();
        return ((IPEndPoint)_listener.LocalEndpoint).Port;
    }

    private async Task Accept()
    {
        while (true)
        {
            TcpClient client;
            try { client = await _listener.AcceptTcpClientAsync(); }
            catch (Exception) { return; }
            _ = Serve(client);
        }
    }

    /// <summary>Reads messages (a 16-byte header: length, request id, response to, op code) and answers each.</summary>
    private async Task Serve(TcpClient client)
    {
        try
        {
            var connection = Interlocked.Increment(ref _lastConnection);
            var stream = client.GetStream();
            var header = new byte[16];
            while (true)
            {
                await stream.ReadExactlyAsync(header);
                var body = new byte[BitConverter.ToInt32(header) - 16];
                await stream.ReadExactlyAsync(body);
                var reply = Answer(connection, BitConverter.ToInt32(header, 12), body, out var replyOp);
                if (reply == null) continue;
                await stream.WriteAsync((byte[])[.. BitConverter.GetBytes(16 + reply.Length), .. BitConverter.GetBytes(Interlocked.Increment(ref _lastRequest)),
                    .. header[4..8], .. BitConverter.GetBytes(replyOp), .. reply]);
            }
        }
        catch (Exception) { }
        client.Dispose();
    }

    /// <summary>The body of the reply to one message, or null when none is due.</summary>
    private byte[] Answer(int connection, int opCode, byte[] body, out int replyOp)
    {
        if (opCode == _cOpQuery)
        {
            // OP_QUERY: flags, collection name, skip, count, then the command. OP_REPLY: flags,
            // cursor id, starting from, number returned (1), then the reply.
            var at = Array.IndexOf(body, (byte)0, 4) + 9;
            replyOp = _cOpReply;
            return [.. new byte[16], .. BitConverter.GetBytes(1), .. Execute(connection, ReadDocument(body, ref at)).ToBson()];
        }
        if (opCode != _cOpMsg) throw new NotSupportedException($"op code {opCode}");

        // OP_MSG: flag bits, then sections. Kind 0 is the command; kind 1 is a document sequence
        // (size, identifier, documents) that joins the command as an array.
        var flags = BitConverter.ToUInt32(body);
        var end = body.Length - ((flags & 1) != 0 ? 4 : 0);
        var command = new BsonDocument();
        var sequences = new List<BsonElement>();
        for (var i = 4; i < end;)
        {
            if (body[i++] == 0)
            {
                command = ReadDocument(body, ref i);
                continue;
            }
            var stop = i + BitConverter.ToInt32(body, i);
            var nameEnd = Array.IndexOf(body, (byte)0, i + 4);
            var documents = new BsonArray();
            sequences.Add(new BsonElement(Encoding.UTF8.GetString(body, i + 4, nameEnd - i - 4), documents));
            for (i = nameEnd + 1; i < stop;) documents.Add(ReadDocument(body, ref i));
        }
        foreach (var sequence in sequences) command[sequence.Name] = sequence.Value;
        var answer = Execute(connection, command);
        replyOp = _cOpMsg;
        // moreToCome (bit 1): the client expects no reply.
        return (flags & 2) != 0 ? null : [0, 0, 0, 0, 0, .. answer.ToBson()];
    }

    private static BsonDocument ReadDocument(byte[] body, ref int at)
    {
        var length = BitConverter.ToInt32(body, at);
        var document = BsonSerializer.Deserialize<BsonDocument>(body[at..(at + length)]);
        at += length;
        return document;
    }

    private BsonDocument Execute(int connection, BsonDocument command)
    {
        var name = command.ElementCount > 0 ? command.GetElement(0).Name : "";
        var ns = command.GetValue("$db", "admin").AsString + "." + (command.ElementCount > 0 ? command[0] : "");
        lock (_lock)
        {
            try
            {
                return name switch
                {
                    "hello" or "isMaster" or "ismaster" => Hello(connection),
                    "ping" => Ok(new BsonDocument()),
                    "listCollections" => ListCollections(command),
                    "create" => Create(ns),
                    "createIndexes" => CreateIndexes(ns, command["indexes"].AsBsonArray),
                    "insert" => Insert(ns, command["documents"].AsBsonArray),
                    "find" => Find(ns, command),
                    "getMore" => GetMore(command),
                    "killCursors" => KillCursors(command["cursors"].AsBsonArray),
                    "aggregate" => Aggregate(ns, command),
                    "delete" => Delete(ns, command["deletes"].AsBsonArray),
                    _ => Error(59, "CommandNotFound", $"no such command: '{name}'"),
                };
            }
            catch (Exception e) { return Error(2, "BadValue", $"{name}: {e.Message}"); }
        }
    }

    private static BsonDocument Ok(BsonDocument reply) => reply.Add("ok", 1.0);

    private static BsonDocument Error(int code, string codeName, string message) =>
        new() { { "ok", 0.0 }, { "errmsg", message }, { "code", code }, { "codeName", codeName } };

    /// <summary>
    /// A standalone server. No topologyVersion, so the driver polls with plain hello; the
    /// connectionId spares the driver a getLastError to learn it.
    /// </summary>
    private static BsonDocument Hello(int connection) => Ok(new BsonDocument
    {
        { "ismaster", true }, { "isWritablePrimary", true }, { "helloOk", true },
        { "maxBsonObjectSize", 16 * 1024 * 1024 }, { "maxMessageSizeBytes", 48000000 }, { "maxWriteBatchSize", 100000 },
        { "localTime", DateTime.UtcNow }, { "minWireVersion", 0 }, { "maxWireVersion", 21 }, { "connectionId", connection },
    });

    private List<BsonDocument> Stored(string ns) => _collections.GetValueOrDefault(ns) ?? new();

    /// <summary>The documents of the collection, which is created with its _id index if missing.</summary>
    private List<BsonDocument> Ensure(string ns)
    {
        if (_collections.TryGetValue(ns, out var documents)) return documents;
        _indexes[ns] = new() { new BsonDocument { { "v", 2 }, { "key", new BsonDocument("_id", 1) }, { "name", "_id_" } } };
        return _collections[ns] = new();
    }

    private BsonDocument ListCollections(BsonDocument command)
    {
        var db = command["$db"].AsString + ".";
        var names = _collections.Keys.Where(k => k.StartsWith(db))
            .Select(k => new BsonDocument { { "name", k[db.Length..] }, { "type", "collection" } });
        var filter = command.GetValue("filter", new BsonDocument()).AsBsonDocument;
        return Cursor(db + "$cmd.listCollections", Match(names, filter).ToList(), 0);
    }

    private BsonDocument Create(string ns)
    {
        if (_collections.ContainsKey(ns)) return Error(48, "NamespaceExists", $"Collection {ns} already exists.");
        Ensure(ns);
        return Ok(new BsonDocument());
    }

    private BsonDocument CreateIndexes(string ns, BsonArray indexes)
    {
        var created = !_collections.ContainsKey(ns);
        Ensure(ns);
        var before = _indexes[ns].Count;
        foreach (var index in indexes.Select(x => x.AsBsonDocument))
            if (_indexes[ns].All(x => !x["name"].Equals(index["name"]))) _indexes[ns].Add(index);
        return Ok(new BsonDocument { { "createdCollectionAutomatically", created }, { "numIndexesBefore", before }, { "numIndexesAfter", _indexes[ns].Count } });
    }

    /// <summary>Ordered insert: stops at the first document whose _id is already stored.</summary>
    private BsonDocument Insert(string ns, BsonArray documents)
    {
        var stored = Ensure(ns);
        var n = 0;
        foreach (var document in documents.Select(x => x.AsBsonDocument))
        {
            if (!document.Contains("_id")) document.InsertAt(0, new BsonElement("_id", ObjectId.GenerateNewId()));
            if (stored.Any(x => x["_id"].Equals(document["_id"])))
                return Ok(new BsonDocument { { "n", n }, { "writeErrors", new BsonArray { new BsonDocument { { "index", n }, { "code", 11000 },
                    { "errmsg", $"E11000 duplicate key error collection: {ns} index: _id_ dup key: {{ _id: {document["_id"]} }}" } } } } });
            stored.Add(document);
            n++;
        }
        return Ok(new BsonDocument("n", n));
    }

    private BsonDocument Find(string ns, BsonDocument command)
    {
        var found = Match(Stored(ns), command.GetValue("filter", new BsonDocument()).AsBsonDocument)
            .Skip(command.GetValue("skip", 0).ToInt32());
        var limit = command.GetValue("limit", 0).ToInt32();
        if (limit != 0) found = found.Take(Math.Abs(limit));
        var single = limit < 0 || command.GetValue("singleBatch", false).ToBoolean();
        return Cursor(ns, found.ToList(), command.GetValue("batchSize", _cFirstBatch).ToInt32(), single);
    }

    private BsonDocument Aggregate(string ns, BsonDocument command)
    {
        IEnumerable<BsonDocument> documents = Stored(ns);
        foreach (var stage in command["pipeline"].AsBsonArray.Select(x => x.AsBsonDocument))
        {
            var name = stage.GetElement(0).Name;
            documents = name switch
            {
                "$match" => Match(documents, stage[0].AsBsonDocument),
                "$group" => Group(documents, stage[0].AsBsonDocument),
                _ => throw new NotSupportedException($"unsupported stage {name}"),
            };
        }
        var cursor = command.GetValue("cursor", new BsonDocument()).AsBsonDocument;
        return Cursor(ns, documents.ToList(), cursor.GetValue("batchSize", _cFirstBatch).ToInt32());
    }

    /// <summary>$group by a constant or "$field" _id; each other field is {$sum: number or "$field"}.</summary>
    private static IEnumerable<BsonDocument> Group(IEnumerable<BsonDocument> documents, BsonDocument spec)
    {
        var sums = spec.Elements.Where(e => e.Name != "_id").Select(e => (e.Name, Sum: e.Value.AsBsonDocument["$sum"])).ToList();
        return documents.GroupBy(d => Value(d, spec["_id"])).Select(group =>
        {
            var result = new BsonDocument("_id", group.Key);
            foreach (var (name, sum) in sums)
            {
                var values = group.Select(d => Value(d, sum)).Where(v => v.IsNumeric).ToList();
                var total = values.Sum(v => v.ToDouble());
                result[name] = values.Any(v => v.IsDouble) ? total
                    : total is >= int.MinValue and <= int.MaxValue ? (int)total : (BsonValue)(long)total;
            }
            return result;
        });
    }

    private static BsonValue Value(BsonDocument document, BsonValue expression) =>
        expression is BsonString { Value: ['$', .. var field] } ? document.GetValue(field, BsonNull.Value) : expression;

    /// <summary>Documents whose top-level fields all match: equality, or $eq/$gt/$gte/$lt/$lte.</summary>
    private static IEnumerable<BsonDocument> Match(IEnumerable<BsonDocument> documents, BsonDocument filter)
    {
        var tests = filter.Elements.SelectMany(Tests).ToList();
        return documents.Where(d => tests.All(t => d.TryGetValue(t.Field, out var value) && Compare(value, t.Operand) is int c && t.Accept(c)));
    }

    private static IEnumerable<(string Field, BsonValue Operand, Func<int, bool> Accept)> Tests(BsonElement condition)
    {
        if (condition.Name.StartsWith('$')) throw new NotSupportedException($"unknown top level operator: {condition.Name}");
        if (condition.Value is not BsonDocument { ElementCount: > 0 } operators || !operators.GetElement(0).Name.StartsWith('$'))
            return new[] { (condition.Name, condition.Value, (Func<int, bool>)(c => c == 0)) };
        return operators.Elements.Select(op => (condition.Name, op.Value, op.Name switch
        {
            "$eq" => (Func<int, bool>)(c => c == 0),
            "$gt" => c => c > 0,
            "$gte" => c => c >= 0,
            "$lt" => c => c < 0,
            "$lte" => c => c <= 0,
            _ => throw new NotSupportedException($"unknown operator: {op.Name}"),
        })).ToList();
    }

    /// <summary>Compares numbers with numbers and other values with the same BSON type only.</summary>
    private static int? Compare(BsonValue a, BsonValue b) =>
        a.IsNumeric && b.IsNumeric || a.BsonType == b.BsonType ? a.CompareTo(b) : null;

    /// <summary>A cursor reply: the first batch, and the rest kept for getMore under a new id.</summary>
    private BsonDocument Cursor(string ns, List<BsonDocument> documents, int batchSize, bool single = false)
    {
        var rest = new Queue<BsonDocument>(documents);
        var batch = Batch(rest, batchSize);
        var id = 0L;
        if (rest.Count > 0 && !single) _cursors[id = ++_lastCursor] = (ns, rest);
        return Ok(new BsonDocument("cursor", new BsonDocument { { "id", id }, { "ns", ns }, { "firstBatch", batch } }));
    }

    private BsonDocument GetMore(BsonDocument command)
    {
        var id = command[0].ToInt64();
        if (!_cursors.TryGetValue(id, out var cursor)) return Error(43, "CursorNotFound", $"cursor id {id} not found");
        var batch = Batch(cursor.Left, command.GetValue("batchSize", 0).ToInt32());
        if (cursor.Left.Count == 0) _cursors.Remove(id);
        var next = new BsonDocument { { "id", cursor.Left.Count == 0 ? 0L : id }, { "ns", cursor.Ns }, { "nextBatch", batch } };
        return Ok(new BsonDocument("cursor", next));
    }

    /// <summary>Takes up to count documents (0: no count) and at most about 8 MB, but at least one.</summary>
    private static BsonArray Batch(Queue<BsonDocument> rest, int count)
    {
        var batch = new BsonArray();
        var bytes = 0;
        while (rest.Count > 0 && (count <= 0 || batch.Count < count))
        {
            bytes += rest.Peek().ToBson().Length;
            if (batch.Count > 0 && bytes > _cBatchBytes) break;
            batch.Add(rest.Dequeue());
        }
        return batch;
    }

    private BsonDocument KillCursors(BsonArray ids)
    {
        var killed = new BsonArray(ids.Where(id => _cursors.Remove(id.ToInt64())));
        return Ok(new BsonDocument { { "cursorsKilled", killed }, { "cursorsNotFound", new BsonArray(ids.Except(killed)) },
            { "cursorsAlive", new BsonArray() }, { "cursorsUnknown", new BsonArray() } });
    }

    /// <summary>Each delete removes the first match of q (limit 1) or all its matches (limit 0).</summary>
    private BsonDocument Delete(string ns, BsonArray deletes)
    {
        var documents = Stored(ns);
        var n = 0;
        foreach (var spec in deletes.Select(x => x.AsBsonDocument))
        {
            var matches = Match(documents, spec["q"].AsBsonDocument).ToList();
            if (spec.GetValue("limit", 0).ToInt32() == 1) matches = matches.Take(1).ToList();
            var gone = new HashSet<object>(matches, ReferenceEqualityComparer.Instance);
            n += documents.RemoveAll(gone.Contains);
        }
        return Ok(new BsonDocument("n", n));
    }
}
