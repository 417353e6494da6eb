<%@ Page MasterPageFile="~/Master.master" %>
