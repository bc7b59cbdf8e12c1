/// <summary>
/// Direction of a proto the adapter sends: to SelvaVel over the server link, or to the client or
/// robot over its own link.
/// </summary>
public enum SendProtoType
{
    esp_To_Server,
    esp_To_Client,
}
