/*
 * Parses a user-list JSON reply from stdin and prints its error fields and each user.
 */
using System;
using Newtonsoft.Json;
using qyWeixinSecurityProvider;

var reply = JsonConvert.DeserializeObject<UserResponse>(Console.In.ReadToEnd());
Console.WriteLine($"{reply.errcode} {reply.errmsg}");
foreach (var user in reply.userlist)
    Console.WriteLine($"{user.userid} {user.name} {string.Join(",", user.department)}");
