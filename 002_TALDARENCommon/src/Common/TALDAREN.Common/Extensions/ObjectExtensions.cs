/*
 * Serializes any object into a UTF-8 application/json StringContent, using JsonOpts.Default when
 * no options are passed.
 */
using System.Net.Http;
using System.Text;
using System.Text.Json;

namespace TALDAREN.Common.Extensions;

public static class ObjectExtensions
{
    public static StringContent ToStringContent(this object obj, JsonSerializerOptions? settings = null)
    {
        return new StringContent(JsonSerializer.Serialize(obj, settings ?? JsonOpts.Default), Encoding.UTF8, "application/json");
    }
}
