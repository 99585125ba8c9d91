<%@ Language="VBScript" CodePage="65001" %>
<!--#include file="config.asp"-->
<%
' 相簿目錄：第 page 頁，row 列 col 行的縮圖
Response.Charset = "utf-8"
Dim page, first, r, c, i, p
page = Request.QueryString("page")
If IsNumeric(page) Then page = CLng(page) Else page = 1
If page < 1 Then page = 1
If page > page_size Then page = page_size
first = (page - 1) * row * col
%>
<!DOCTYPE html>
<html lang="zh-Hant">
<head>
<meta charset="utf-8">
<title><%= Server.HTMLEncode(album_title) %></title>
<link rel="stylesheet" href="style.css">
<style>
body, a { color: <%= fg_color %>; background-color: <%= bg_color %>; }
a:hover { color: <%= link_hover %>; }
</style>
</head>
<body>
<h1><%= Server.HTMLEncode(album_title) %></h1>
<table>
<% For r = 0 To row - 1
	If first + r * col < photo_count Then %>
<tr>
<%		For c = 0 To col - 1
			i = first + r * col + c
			If i < photo_count Then %>
<td><a href="view.asp?id=<%= i %>"><img src="<%= img_dir %>/<%= thumb_prefix %><%= Server.HTMLEncode(photo_list(i)) %>" alt="<%= Server.HTMLEncode(photo_list(i)) %>"></a></td>
<%			Else %>
<td></td>
<%			End If
		Next %>
</tr>
<%	End If
Next %>
</table>
<p class="pages">頁次：
<% For p = 1 To page_size
	If p = page Then %>
<strong><%= p %></strong>
<%	Else %>
<a href="index.asp?page=<%= p %>"><%= p %></a>
<%	End If
Next %>
</p>
</body>
</html>
