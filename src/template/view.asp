<%@ Language="VBScript" CodePage="65001" %>
<!--#include file="config.asp"-->
<%
' 單張照片：第 id 張，前後張及回到所在的目錄頁
Response.Charset = "utf-8"
Dim id
id = Request.QueryString("id")
If IsNumeric(id) Then id = CLng(id) Else id = 0
If id > photo_count - 1 Then id = photo_count - 1
If id < 0 Then id = 0
%>
<!DOCTYPE html>
<html lang="zh-Hant">
<head>
<meta charset="utf-8">
<title><%= Server.HTMLEncode(album_title & " - " & photo_list(id)) %></title>
<link rel="stylesheet" href="style.css">
<style>
body, a { color: <%= fg_color %>; background-color: <%= bg_color %>; }
a:hover { color: <%= link_hover %>; }
</style>
</head>
<body>
<h1><%= Server.HTMLEncode(album_title) %></h1>
<p class="photo"><img src="<%= img_dir %>/<%= Server.HTMLEncode(photo_list(id)) %>" alt="<%= Server.HTMLEncode(photo_list(id)) %>"></p>
<p class="pages">
<% If id > 0 Then %><a href="view.asp?id=<%= id - 1 %>">上一張</a><% End If %>
<a href="index.asp?page=<%= id \ (row * col) + 1 %>">回到目錄</a>
<% If id < photo_count - 1 Then %><a href="view.asp?id=<%= id + 1 %>">下一張</a><% End If %>
</p>
</body>
</html>
