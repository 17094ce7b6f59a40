using System.Text.Json.Serialization;
using Microsoft.AspNetCore.Components;
namespace Smart.Blazor
{
}
