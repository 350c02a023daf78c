<%@ WebService Language="C#" Class="FATransactions.FATransactionsService, FATransactions" %>
