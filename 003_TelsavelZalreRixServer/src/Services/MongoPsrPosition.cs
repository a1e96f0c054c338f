/*
 * Holds one position record as a MongoDB document, with its received time, two coordinate pairs, a
 * delta, solution details, satellite counts and a rating.
 */
namespace Telsavel.ZalreRixServer.Services;

using MongoDB.Bson;
using MongoDB.Bson.Serialization.Attributes;

public class MongoPsrPosition
{
    /// <summary>
    /// BsonId stores this ObjectId as the document's _id key, so each record's identity lives in
    /// the standard MongoDB key.
    /// </summary>
    [BsonId]
    public ObjectId Id { get; set; }

    public DateTime ReceivedTime { get; set; }
    public string? Title { get; set; }
    public string? SolutionStatus { get; set; }
    public double Longitude { get; set; }
    public double Latitude { get; set; }
    public double LongitudeSt { get; set; }
    public double LatitudeSt { get; set; }
    public double Delta { get; set; }
    public string? SolDateTime { get; set; }
    public int SolutionSats { get; set; }
    public int TracketSats { get; set; }
    public float SolutionAgeSec { get; set; }
    public string? Rating { get; set; }
}
